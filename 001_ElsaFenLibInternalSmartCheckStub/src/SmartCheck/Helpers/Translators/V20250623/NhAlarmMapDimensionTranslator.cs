namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAlarmMapDimension"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AlarmMapDimensionType"/>
    /// </summary>
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AlarmMapDimensionType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value)
        {
            // Both limits are copied straight across with no range or order check, so a Low above
            // High reaches the service as given.
            try
            {
                return new AlarmMapDimensionType
                {
                    //Init Simple Types
                    High = value.High,
                    Low = value.Low
                };

            }
            catch (Exception e)
            {
                // The wrap keeps this translator's failures in the same exception type as the
                // other translators, even though a plain property copy rarely throws.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapDimension)}", e);
            }

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, AlarmMapDimensionType value)
        {
            // This is the same one-to-one copy as the other direction, so a round trip keeps High
            // and Low unchanged.
            try
            {
                return new NhAlarmMapDimension
                {
                    //Init Simple Types
                    High = value.High,
                    Low = value.Low
                };
            }
            catch (Exception e)
            {
                // The message names the service type so a failure here can be told apart from one
                // in the business-to-service direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmMapDimensionType)}", e);
            }
        }

        #endregion
    }
}
