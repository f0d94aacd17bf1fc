namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAnalogAlarmOutput"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogAlarmOutputType"/>
    /// </summary>
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogAlarmOutputType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value)
        {
            // Item is a choice between current and voltage output; the concrete runtime type picks
            // which service type it is translated to. OutputType is translated the same way in
            // both branches.
            try
            {
                if (value.Item is NhOutputCurrent)
                {
                    return new AnalogAlarmOutputType
                    {
                        //Init Choice Types
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        //Init Simple Types
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }
                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogAlarmOutputType
                    {
                        //Init Choice Types
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        //Init Simple Types
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }
                // A null Item or any other subtype ends here. Because this throw sits inside the
                // try, the catch below wraps it again, so callers receive the "Cannot translate"
                // exception with this one as its inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogAlarmOutput)}");

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogAlarmOutput)}", e);
            }

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogAlarmOutputType value)
        {
            // The service-side Item is picked by runtime type in the same way, so each branch must
            // stay matched with the one in the other direction.
            try
            {
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogAlarmOutput
                    {
                        //Init Choice Types
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        //Init Simple Types
                        OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType)
                    };
                }
                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogAlarmOutput
                    {
                        //Init Choice Types
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        //Init Simple Types
                        OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType)
                    };
                }
                // Unknown or null Item is rejected the same way and gets wrapped by the catch
                // below as well.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogAlarmOutputType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogAlarmOutputType)}", e);
            }
        }
        #endregion
    }
}
