/*
 * Converts a sensor between the business entity and the V20221117 service type. On the service
 * side, nullable dates become a value plus a Specified flag and nullable user Guids become
 * strings. The current UUID is converted between Guid and string in both directions. Nested sensor
 * details go through the translator service only when present. Failures, including malformed Guid
 * strings, surface as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SmartCheckV20221117.SensorType>
    {
        protected override SmartCheckV20221117.SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                // A null ChangeDate is sent as DateTime.MinValue with ChangeDateSpecified set to
                // false. ServiceToBusiness reads the flag, not the date, so a null survives a
                // round trip. User Guids are written with ToString(), the hyphenated format that
                // new Guid(string) parses back.
                return new SmartCheckV20221117.SensorType
                {
                    Active            = value.Active,
                    ReadOnly          = value.ReadOnly,
                    ChangeDate        = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser        = value.ChangeUser?.ToString(),
                    CreateDate        = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser        = value.CreateUser?.ToString(),
                    CurrentUuid       = value.CurrentUuid.ToString(),
                    Name              = value.Name,
                    SensorDetails     = value.SensorDetailsObject != null ? service.Translate<SmartCheckV20221117.SensorDetailsXmlType>(value.SensorDetailsObject) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", ex);
            }
        }

        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SensorType value)
        {
            try
            {
                // CurrentUuid has no null guard. A null string makes new Guid throw
                // ArgumentNullException and a malformed one throws FormatException, and the catch
                // wraps both. A date that is set while its Specified flag is false becomes null.
                return new NhSensor
                {
                    Active            = value.Active,
                    ReadOnly          = value.ReadOnly,
                    ChangeDate        = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser        = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate        = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser        = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid       = new Guid(value.CurrentUuid),
                    Name              = value.Name,
                    SensorDetailsObject = value.SensorDetails != null ? service.Translate<NhSensorDetails>(value.SensorDetails) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.SensorType)}", ex);
            }
        }
    }
}
