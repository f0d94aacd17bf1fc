/*
 * Converts a digital output between NhDigitalOutput and DigitalOutputType. Logic is copied, and
 * the output type enum goes through the translator service as DigitalOutputTypeType or
 * Basics.Enumerations.DigitalOutput. Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput, DigitalOutputType>
    {
        protected override DigitalOutputType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
        {
            try
            {
                return new DigitalOutputType
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<DigitalOutputTypeType>(value.OutputType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutput)}", ex);
            }
        }

        protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputType value)
        {
            try
            {
                return new NhDigitalOutput
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<Basics.Enumerations.DigitalOutput>(value.OutputType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DigitalOutputType)}", ex);
            }
        }
    }
}
