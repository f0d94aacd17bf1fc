/*
 * Converts an analog alarm output between the business entity and the service contract type,
 * choosing the target type of Item from its runtime type: current or voltage. In each branch the
 * service translates both Item and OutputType. OutputType becomes an AnalogOutputTypeType outbound
 * and the AnalogAlarmOutput enumeration inbound. An Item of any other kind, or a null one, ends in
 * a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAnalogAlarmOutputTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput, 
            AnalogAlarmOutputType>
    {
        protected override AnalogAlarmOutputType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAnalogAlarmOutput value)
        {
            try
            {
                // The is checks also fail for a null Item, so a missing item falls through to the
                // no-choice exception rather than being passed to the service.
                if (value.Item is NhOutputCurrent)
                {
                    return new AnalogAlarmOutputType
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }
                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogAlarmOutputType
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }
                // This throw sits inside the try, so the catch below wraps it again: the caller
                // gets 'Cannot translate' with the 'No choice' exception as inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "No choice for translator: {0}",
                        typeof(NhAnalogAlarmOutput)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAnalogAlarmOutput)), 
                    ex);
            }
        }
        
        protected override NhAnalogAlarmOutput ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AnalogAlarmOutputType value)
        {
            try
            {
                // Inbound, the runtime type of the service item picks the business type in the
                // same way: OutputCurrentType yields NhOutputCurrent and OutputVoltageType yields
                // NhOutputVoltage.
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogAlarmOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }
                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogAlarmOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }
                // As in the outbound direction, this exception is caught at once and rethrown,
                // wrapped under the service type's name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "No choice for translator: {0}",
                        typeof(AnalogAlarmOutputType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(AnalogAlarmOutputType)), 
                    ex);
            }
        }
    }
}
