/*
 * Converts a sensor between the business entity and the service contract type. A nullable date on
 * the business side becomes a plain value plus a Specified flag on the service side. User and UUID
 * identifiers travel as strings and are parsed back into Guids. Nested sensor details go through
 * the translator service only when present.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSensorTranslator :
		EntityMapperTranslator<NhSensor, SensorType>
    {
        protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
        {
            try
            {
                // A null ChangeDate is sent as default(DateTime) with ChangeDateSpecified false.
                // The reverse path turns a false flag back into null, so the absence survives the
                // round trip; CreateDate works the same way.
                return new SensorType
                {
					Active = value.Active,
					ReadOnly = value.ReadOnly,
					ChangeDate = value.ChangeDate ?? default,
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser?.ToString(),
					CreateDate = value.CreateDate ?? default,
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Name = value.Name,
					SensorDetails = value.SensorDetailsObject == null
						? null
						: service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", ex);
            }
        }

        /// <summary>
        /// Guid.Parse throws ArgumentNullException on null and FormatException on text that is not
        /// a GUID. Only the user ids are checked for null first, so a missing or malformed
        /// CurrentUuid makes the whole translation fail and land in the catch below.
        /// </summary>
        protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
        {
            try
            {
                return new NhSensor
                {
                    Active = value.Active,
                    ReadOnly = value.ReadOnly,
                    ChangeDate = value.ChangeDateSpecified
						? value.ChangeDate
						: default(DateTime?),
                    ChangeUser = value.ChangeUser == null
						? default(Guid?)
						: Guid.Parse(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified
						? value.CreateDate
						: default(DateTime?),
                    CreateUser = value.CreateUser == null
						? default(Guid?)
						: Guid.Parse(value.CreateUser),
                    CurrentUuid = Guid.Parse(value.CurrentUuid),
                    Name = value.Name,
                    SensorDetailsObject = value.SensorDetails == null
						? null
						: service.Translate<NhSensorDetails>(value.SensorDetails)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorType)}", ex);
            }
        }
    }
}
