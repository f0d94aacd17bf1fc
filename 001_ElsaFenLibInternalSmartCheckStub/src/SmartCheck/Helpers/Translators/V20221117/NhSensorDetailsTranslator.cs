/*
 * Passes sensor detail parameters between the business entity and the V20221117 XML service type
 * by direct assignment, in both directions, without calling the translator service.
 * NhSensorTranslator reaches it only when a sensor has details.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SmartCheckV20221117.SensorDetailsXmlType>
    {
        protected override SmartCheckV20221117.SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                // Parameters is assigned as it is, so both sides must declare compatible types.
                // Any conversion would have to be added here and mirrored in ServiceToBusiness.
                return new SmartCheckV20221117.SensorDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensorDetails)}", ex);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SensorDetailsXmlType value)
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.SensorDetailsXmlType)}", ex);
            }
        }
    }
}
