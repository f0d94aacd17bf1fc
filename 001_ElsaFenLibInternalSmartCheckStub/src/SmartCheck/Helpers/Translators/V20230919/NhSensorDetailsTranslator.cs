/*
 * Carries sensor details between business and service types by assigning the Parameters property
 * in each direction, with nothing converted or checked. The translator service is not called. Any
 * exception, such as the one from reading a null value, is rethrown as a
 * CommunicationTranslatorException with the cause inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhSensorDetailsTranslator
    /// </summary>
    public class NhSensorDetailsTranslator : EntityMapperTranslator
        <NhSensorDetails, SensorDetailsXmlType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>SensorDetailsXmlType</returns>
        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                // Parameters is assigned as it is, so whatever it holds, null included, reaches
                // the result.
                return new SensorDetailsXmlType()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSensorDetails)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhSensorDetails</returns>
        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                // This is the same single assignment in the other direction. NhSensorTranslator
                // only calls service.Translate for SensorDetails when SensorDetails is not null.
                return new NhSensorDetails()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception e)
            {
                // The message names the service type, the input here.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SensorDetailsXmlType)}", e);
            }
        }
    }
}
