/*
 * Converts analog output settings between the business entity and the V20181030 service type in
 * both directions. The runtime type of Item, output current or output voltage, selects the target
 * type that the shared translator service produces for Item. Offset and Scaling are copied
 * unchanged. Any other Item, including null, fails with CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, SmartCheckStub.SmartCheckV20181030.AnalogOutputType>
    {
        protected override SmartCheckStub.SmartCheckV20181030.AnalogOutputType BusinessToService(IEntityTranslatorService service, NhAnalogOutput value)
        {
            try
            {
                // Offset and Scaling are copied the same way in both branches; only the Item
                // target type differs.
                if (value.Item is NhOutputCurrent)
                {
                    return new SmartCheckStub.SmartCheckV20181030.AnalogOutputType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.OutputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                if (value.Item is NhOutputVoltage)
                {
                    return new SmartCheckStub.SmartCheckV20181030.AnalogOutputType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.OutputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                // Thrown inside the try, so the catch below wraps it: callers receive "Cannot
                // translate" with this no-choice exception as InnerException.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogOutput)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutput)}", e);
            }
        }

        protected override NhAnalogOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20181030.AnalogOutputType value)
        {
            try
            {
                // The service-side Item selects NhOutputCurrent or NhOutputVoltage; a null Item
                // matches neither and ends in the no-choice exception.
                if (value.Item is SmartCheckStub.SmartCheckV20181030.OutputCurrentType)
                {
                    return new NhAnalogOutput()
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                if (value.Item is SmartCheckStub.SmartCheckV20181030.OutputVoltageType)
                {
                    return new NhAnalogOutput()
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckStub.SmartCheckV20181030.AnalogOutputType)}");
            }
            catch (Exception e)
            {
                // Every failure in this method is reported through this single exception type,
                // including the no-choice case above and errors from the nested Translate call.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20181030.AnalogOutputType)}", e);
            }
        }
    }
}
