/*
 * Moves the Parameters member of sensor details between the business entity and its XML service
 * type, in both directions, with no other fields and no conversion.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSensorDetailsTranslator :
		EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {
        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                // Parameters is assigned directly in both directions, so the two members have
                // assignable types and no translator call is needed.
                return new SensorDetailsXmlType
                {
					Parameters = value.Parameters
				};
            }
            catch (Exception ex)
            {
                // A null value throws on member access and ends up here, wrapped with the source
                // type in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensorDetails)}", ex);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                return new NhSensorDetails
                {
					Parameters = value.Parameters
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorDetailsXmlType)}", ex);
            }
        }
    }
}
