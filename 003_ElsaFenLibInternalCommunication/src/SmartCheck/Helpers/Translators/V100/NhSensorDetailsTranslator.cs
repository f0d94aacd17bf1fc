/*
 * Maps sensor details between NhSensorDetails and SensorDetailsXmlType by assigning the Parameters
 * property across in each direction, without calling the translator service.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {
        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                // Parameters is assigned directly, so if it is a reference type both objects refer
                // to the same instance afterwards. A null value object makes the property read
                // throw, and the catch wraps that with the source type name.
                return new SensorDetailsXmlType()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhSensorDetails)}",ex);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                return new NhSensorDetails()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which marks a reverse-direction failure.
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(SensorDetailsXmlType)}",ex);
            }
        }
    }
}
