/*
 * Converts a sensor between business and service types, in both directions. Dates that are
 * nullable on the business side become a DateTime plus a Specified flag on the service side. User
 * ids go from Guid? to string and back, and the current UUID is read and written through the
 * NhCurrentUuidEntity type. Sensor details are handed to service.Translate when present. Any
 * exception, including one from a bad GUID string, is rethrown as a
 * CommunicationTranslatorException with the cause inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhSensor
    /// </summary>
    public class NhSensorTranslator : EntityMapperTranslator
        <NhSensor, SensorType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>SensorType</returns>
        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                // Example: a null ChangeDate gives ChangeDate = default(DateTime), that is
                // DateTime.MinValue, with ChangeDateSpecified false, so the flag rather than the
                // date tells whether a value was set. A null ChangeUser gives a null string.
                return new SensorType()
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Name = value.Name,
                    SensorDetails = (value.SensorDetailsObject == null) ? null : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSensor)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhSensor</returns>
        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                // The flags are read back here: ChangeDateSpecified false yields null whatever
                // ChangeDate holds. A user string that is not a valid GUID makes new Guid throw
                // FormatException, which the catch wraps. CurrentUuid is parsed with no null
                // check, so a null string throws there too.
                var sensor = new NhSensor()
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = (value.ChangeUser != null) ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = (value.CreateUser != null) ? (Guid?)new Guid(value.CreateUser) : null
                };
                ((NhCurrentUuidEntity)sensor).CurrentUuid = new Guid(value.CurrentUuid);
                sensor.Name = value.Name;
                // Sensor details stay null when the service side has none; otherwise they are
                // converted through service.Translate.
                sensor.SensorDetailsObject = (value.SensorDetails == null) ? null : service.Translate<NhSensorDetails>(value.SensorDetails);
                return sensor;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SensorType)}", e);
            }
        }
    }
}
