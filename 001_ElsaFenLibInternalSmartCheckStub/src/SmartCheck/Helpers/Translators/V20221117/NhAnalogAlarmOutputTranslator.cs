/*
 * Translates an analog alarm output between the business entity and the SmartCheck V20221117
 * service type, where Item holds either a current output or a voltage output. Each direction tests
 * the runtime type of Item and translates it through service.Translate into the matching
 * counterpart type. It also translates OutputType between the enumeration and the service's output
 * type. An Item of neither type, null included, raises a "No choice" exception inside the try.
 * Callers therefore receive it only as the inner exception of a "Cannot translate"
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhAnalogAlarmOutputTranslator  : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput, SmartCheckV20221117.AnalogAlarmOutputType>
    {
		protected override SmartCheckV20221117.AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput value)
        {
            try
            {
                // Current is tested before voltage, and the first matching branch decides which
                // service type Item becomes. OutputType is translated the same way in both
                // branches.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent)
                {
                    return new SmartCheckV20221117.AnalogAlarmOutputType
                    {
                        Item = service.Translate<SmartCheckV20221117.OutputCurrentType>(value.Item),
                        OutputType = service.Translate<SmartCheckV20221117.AnalogOutputTypeType>(value.OutputType)
                    };
                }
                else if (value.Item is NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage)
                {
                    return new SmartCheckV20221117.AnalogAlarmOutputType
                    {
                        Item = service.Translate<SmartCheckV20221117.OutputVoltageType>(value.Item),
                        OutputType = service.Translate<SmartCheckV20221117.AnalogOutputTypeType>(value.OutputType)
                    };
                }
                else
                {
                    // Thrown inside the try, so the handler below catches it and it surfaces only
                    // as an inner exception.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput)));
                }
            }
            catch (Exception ex)
            {
                // Wraps any failure with the business type in the message. This includes the "No
                // choice" exception above and the NullReferenceException from a null value.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AnalogAlarmOutputType value)
        {
            try
            {
                // The service Item is matched against OutputCurrentType first, then
                // OutputVoltageType, and becomes NhOutputCurrent or NhOutputVoltage. OutputType
                // becomes the AnalogAlarmOutput enumeration.
                if (value.Item is SmartCheckV20221117.OutputCurrentType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }
                else if (value.Item is SmartCheckV20221117.OutputVoltageType)
                {
                    return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput
                    {
                        Item = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckV20221117.AnalogAlarmOutputType)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20221117.AnalogAlarmOutputType)), ex);
            }
        }
    }
}
