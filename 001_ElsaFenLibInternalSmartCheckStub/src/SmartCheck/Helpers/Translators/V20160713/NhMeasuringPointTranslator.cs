/*
 * Maps a measuring point between the business entity and the service-side type. Active and Name
 * are copied directly, and the base and current identifiers are converted between Guid and string.
 * Optional dates become a value plus a Specified flag on the service side, because the service
 * fields are non-nullable. Optional user identifiers are nullable Guids that map to possibly-null
 * strings. Both directions wrap failures in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasuringPointTranslator :
        EntityMapperTranslator<NhMeasuringPoint, SV.MeasuringPointType>
    {
        protected override SV.MeasuringPointType BusinessToService(
            IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime), that is
                // DateTime.MinValue, with its Specified flag set to false. The flag, not the date,
                // tells the reader whether a date exists. A null user Guid becomes a null string
                // through the ?. operator.
                return new SV.MeasuringPointType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                // A null value argument or any other exception here is wrapped with the business
                // type named in the message.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasuringPoint)}", e);
            }
        }

        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service,
            SV.MeasuringPointType value)
        {
            try
            {
                // A date is taken only when its Specified flag is true; otherwise it becomes null
                // whatever the date field holds. User strings that are null give null Guids, but
                // any non-null user string must be valid Guid text or the whole translation fails.
                return new NhMeasuringPoint
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                // The message names the service-side measuring point type, and the original
                // exception is kept as inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasuringPointType)}", e);
            }
        }
    }
}
