/*
 * Converts a digital output between NhDigitalOutput and DigitalOutputType. Logic is copied, and in
 * each direction the translator service converts the output type enum between
 * Basics.Enumerations.DigitalOutput and DigitalOutputTypeType. A failure in that enum translation
 * surfaces as CommunicationTranslatorException from the catch.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhDigitalOutputTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput, SmartCheckStub.SmartCheckV20220304.DigitalOutputType>
    {
        protected override DigitalOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput value)
        {
            try
            {
                // OutputType has no Specified flag, so it is always translated and set, unlike
                // SpeedType in NhDigitalInputConfigTranslator.
                return new DigitalOutputType()
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<SmartCheckStub.SmartCheckV20220304.DigitalOutputTypeType>(value.OutputType),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalOutputType value)
        {
            try
            {
                // Logic is assigned as it is in both directions; only OutputType needs the
                // service.
                return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput()
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<Basics.Enumerations.DigitalOutput>(value.OutputType),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.DigitalOutputType)), ex);
            }
        }
    }
}
