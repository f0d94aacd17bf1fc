/*
 * Converts sensor records between the business NhSensor and the service SensorType. Nullable dates
 * become a value plus a matching Specified flag, and nullable user Guids become strings or null.
 * CurrentUuid becomes a string, and the optional details object goes to the translator service
 * only when it is present. ServiceToBusiness reverses each step, parsing the strings back into
 * Guids, and both directions wrap any failure in a CommunicationTranslatorException naming the
 * source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
    {
        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                // A null date is sent as default(DateTime) with Specified false, so the value
                // field is to be ignored; for example a null ChangeDate gives ChangeDate =
                // DateTime.MinValue and ChangeDateSpecified = false. Guids are written with
                // ToString in the 36-character hyphenated form. A null SensorDetailsObject skips
                // the nested translation and leaves SensorDetails null.
                return new SensorType
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    SensorDetails = value.SensorDetailsObject == null ? null : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensor)), ex);
            }
        }

        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                // A date is taken only when its Specified flag is true, which restores null on a
                // round trip. new Guid throws on a string it cannot parse, and on a null
                // CurrentUuid because that one has no null check; either exception is caught and
                // wrapped below.
                return new NhSensor
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    SensorDetailsObject = value.SensorDetails == null ? null : service.Translate<NhSensorDetails>(value.SensorDetails)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorType)), ex);
            }
        }
    }
}
