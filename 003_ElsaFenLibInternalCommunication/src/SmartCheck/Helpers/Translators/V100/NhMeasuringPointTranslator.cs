/*
 * Converts measuring-point records between the business entity and the SmartCheck V100 service
 * type, in both directions. GUIDs, including BaseUuid and CurrentUuid, are written out as strings
 * and parsed back in. Each nullable audit date is paired with a Specified flag so that an unset
 * date returns as null. Any failure is rethrown as a CommunicationTranslatorException naming the
 * source type, with the original error as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        protected override MeasuringPointType BusinessToService(IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                // A null ChangeDate goes out as DateTime.MinValue with ChangeDateSpecified false;
                // a set date goes out with the flag true. A null user GUID goes out as a null
                // string, which the incoming side turns back into a null GUID.
                return new MeasuringPointType()

                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasuringPoint)}", ex);
            }
        }

        /// <summary>
        /// The receiver's dates are trusted only when their Specified flags are set; an unflagged
        /// date value is dropped.
        /// </summary>
        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                // Only the user fields are null-checked. BaseUuid and CurrentUuid must hold
                // parsable GUIDs; if either is null or malformed, the Guid constructor throws and
                // the record is rejected through the catch below.
                return new NhMeasuringPoint()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };

            }
            catch (Exception ex)
            {
                // The message names the service type, so the inner exception is what points to the
                // field that failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MeasuringPointType)}", ex);
            }
        }
    }
}
