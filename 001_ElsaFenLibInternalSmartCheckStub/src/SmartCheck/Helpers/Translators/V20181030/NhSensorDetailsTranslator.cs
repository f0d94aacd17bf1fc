/*
 * Carries a sensor's details between the business entity and the XML contract type by assigning
 * the Parameters property across in each direction, with no conversion.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {
        #region Protected methods

        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service,
                                                                  NhSensorDetails value)
        {
            try
            {
                // Parameters is assigned as it is. The try only guards against a null input, which
                // fails on the property read and is wrapped in CommunicationTranslatorException.
                return new SensorDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensorDetails)}", ex);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service,
                                                             SensorDetailsXmlType value)
        {
            try
            {
                // This is the reverse direction. NhSensorTranslator requests this pair of types
                // only when its details object is not null.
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
        #endregion // Protected methods
    }
}
