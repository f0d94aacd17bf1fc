/*
 * Converts an output channel between the business and service forms. The sample-rate limits and
 * the physical resolution are copied directly, while the polymorphic Item is translated according
 * to its runtime type, analog or digital. The type test chooses the target type passed to the
 * translator service, so each direction handles just these two channel kinds. An Item of any other
 * type, or a null Item, raises a "No choice for translator" exception. The method's own catch then
 * wraps that in a "Cannot translate" exception, so callers see the choice error only as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                OutputChannelType retVal;
                retVal = new OutputChannelType();
                {
                    retVal.MaxSampleRate = value.MaxSampleRate;
                    retVal.MinSampleRate = value.MinSampleRate;
                    retVal.PhysicalResolution = value.PhysicalResolution;
                }
                // The is test is false for a null Item, so a missing channel kind reaches the
                // throwing branch instead of being copied as null. An NhDigitalOutputChannel fails
                // this first test and is sent to the service as DigitalOutputChannelType.
                if (value.Item is NhAnalogOutputChannel)
                {
                    retVal.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    retVal.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This throw sits inside the try, so it is caught below and becomes the inner
                    // exception of the "Cannot translate" error.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputChannel)));
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputChannel)), ex);
            }
        }

        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                NhOutputChannel retVal;
                retVal = new NhOutputChannel();
                {
                    retVal.MaxSampleRate = value.MaxSampleRate;
                    retVal.MinSampleRate = value.MinSampleRate;
                    retVal.PhysicalResolution = value.PhysicalResolution;
                }
                // The first matching test wins. For example, an AnalogOutputChannelType becomes an
                // NhAnalogOutputChannel, which the other method sends back as an
                // AnalogOutputChannelType, so the kind survives a round trip.
                if (value.Item is AnalogOutputChannelType)
                {
                    retVal.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
                }
                else if (value.Item is DigitalOutputChannelType)
                {
                    retVal.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(OutputChannelType)));
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputChannelType)), ex);
            }
        }
    }
}
