/*
 * Maps a measuring point between the business entity and the service type. The business entity
 * holds nullable dates and user Guids, while the service type holds plain DateTime fields with
 * companion Specified flags and user ids as strings. Name, Active and the two Uuids are carried
 * across with the usual Guid-to-string conversion. Every failure becomes a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        /// <summary>
        /// A missing date is sent as default(DateTime), which is DateTime.MinValue, with its
        /// Specified flag set to false. The flag, not the date value, tells the other side whether
        /// a date exists. Null users become null strings.
        /// </summary>
        protected override MeasuringPointType BusinessToService(IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                return new MeasuringPointType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasuringPoint)), exception);
            }
        }

        /// <summary>
        /// Each date is read only when its Specified flag is set. DateTime.MinValue sent with the
        /// flag false becomes null, while the same value with the flag true is kept. A null user
        /// string gives a null Guid, but an empty string reaches new Guid and throws.
        /// </summary>
        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                return new NhMeasuringPoint
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasuringPointType)), exception);
            }
        }
    }
}
