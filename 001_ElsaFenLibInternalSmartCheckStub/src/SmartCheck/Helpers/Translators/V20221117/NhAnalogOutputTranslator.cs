/*
 * Converts analog output settings between the business entity and the SmartCheck service type in
 * both directions. Offset and Scaling are copied directly, and the Item is handed to the
 * translator service for a concrete target type. Each direction picks that target by testing the
 * runtime type of Item, current first and voltage second, and throws when neither matches. Every
 * failure, including that no-match case, is rethrown as a CommunicationTranslatorException that
 * wraps the original exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    
    using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.AnalogOutputType;
    using SmartCheckTypeOutputCurrentType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.OutputCurrentType;
    using SmartCheckTypeOutputVoltageType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.OutputVoltageType;
    
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, SmartCheckType>
    {
        /// <summary>
        /// The result's Item is whatever the translator service returns for the business current or
        /// voltage entity, so its shape depends on those registered translators.
        /// </summary>
        protected override SmartCheckType BusinessToService(IEntityTranslatorService service, NhAnalogOutput value)
        {
            try
            {
                // A null Item fails both type tests, because is yields false for null, so it
                // reaches the no-choice throw below.
                if (value.Item is NhOutputCurrent)
                    return new SmartCheckType
                    {
                        Item = service.Translate<SmartCheckTypeOutputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                if (value.Item is NhOutputVoltage)
                    return new SmartCheckType
                    {
                        Item = service.Translate<SmartCheckTypeOutputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                // The catch below catches this exception and wraps it again, so callers see a
                // "Cannot translate" exception whose inner exception carries the no-choice
                // message.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogOutput)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutput)}", ex);
            }
        }
        
        /// <summary>
        /// Mirrors BusinessToService: it tests the service item types and asks the translator
        /// service for the matching business type.
        /// </summary>
        protected override NhAnalogOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckType value)
        {
            try
            {
                if (value.Item is SmartCheckTypeOutputCurrentType)
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                if (value.Item is SmartCheckTypeOutputVoltageType)
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling
                    };
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckType)}", ex);
            }
        }
    }
}
