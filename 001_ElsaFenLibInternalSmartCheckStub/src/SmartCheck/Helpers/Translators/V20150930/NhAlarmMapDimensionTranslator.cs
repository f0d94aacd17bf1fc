namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using System.Xml.Serialization;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    /// <summary>
    /// Translator <see cref="NhAlarmMapDimension"/> and <see cref="AlarmMapDimensionType"/>.
    /// </summary>
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value)
        {
            // Any failure, including a null value, is rethrown as a
            // CommunicationTranslatorException naming the business type, with the original as
            // inner exception.
            try
            {
                // High and Low are copied as they stand; no ordering check between them is made
                // here, so a Low above High passes through unchanged.
                return new AlarmMapDimensionType()
                {
                    High = value.High,
                    Low = value.Low, 
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapDimension)), e);
            }
        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, AlarmMapDimensionType value)
        {
            // Mirror of the business-to-service mapping; failures are wrapped the same way but
            // name the service type.
            try
            {
                return new NhAlarmMapDimension()
                {
                    High = value.High,
                    Low = value.Low, 
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapDimensionType)), e);
            }
        }
    }
}
