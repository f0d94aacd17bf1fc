/*
 * Converts analog alarm output settings between the business entity and the V20181030 service
 * type, in both directions. Each direction picks a branch by the runtime type of Item, either
 * current or voltage. It passes Item and OutputType to the shared translator service for the
 * matching target types. When Item is neither, it fails with CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType>
    {
        protected override SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value)
        {
            try
            {
                // Item is tested by type, so a null Item matches neither branch and reaches the
                // no-choice throw.
                if (value.Item is NhOutputCurrent)
                {
                    return new SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.OutputCurrentType>(value.Item),
                        OutputType = service.Translate<SmartCheckStub.SmartCheckV20181030.AnalogOutputTypeType>(value.OutputType),
                    };
                }

                if (value.Item is NhOutputVoltage)
                {
                    return new SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType()
                    {
                        Item = service.Translate<SmartCheckStub.SmartCheckV20181030.OutputVoltageType>(value.Item),
                        OutputType = service.Translate<SmartCheckStub.SmartCheckV20181030.AnalogOutputTypeType>(value.OutputType),
                    };
                }

                // This throw sits inside the try, so the catch below wraps it again: callers get
                // "Cannot translate", with the no-choice exception as its InnerException.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogAlarmOutput)}");
            }
            catch (Exception e)
            {
                // Any failure from the nested Translate calls ends here, as does a
                // NullReferenceException from reading a null value, with the original kept as
                // InnerException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogAlarmOutput)}", e);
            }
        }

        protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType value)
        {
            try
            {
                // This mirrors BusinessToService: the service-side Item type decides whether Item
                // becomes NhOutputCurrent or NhOutputVoltage. OutputType maps to the
                // AnalogAlarmOutput enumeration in both branches.
                if (value.Item is SmartCheckStub.SmartCheckV20181030.OutputCurrentType)
                {
                    return new NhAnalogAlarmOutput()
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<LibInternal.Basics.Enumerations.AnalogAlarmOutput>(value.OutputType),
                    };
                }

                if (value.Item is SmartCheckStub.SmartCheckV20181030.OutputVoltageType)
                {
                    return new NhAnalogAlarmOutput()
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<LibInternal.Basics.Enumerations.AnalogAlarmOutput>(value.OutputType),
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20181030.AnalogAlarmOutputType)}", e);
            }
        }
    }
}
