/*
 * Converts the input current setting between the business NhInputCurrent and the SmartCheck XML
 * InputCurrentType. Its only member, Range, is handed to the translator service, which maps
 * between InputCurrentRangeType and the Basics.Enumerations InputCurrentRange type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value)
        {
            try
            {
                var outputValue = new InputCurrentType
                {
                    Range = service.Translate<InputCurrentRangeType>(value.Range)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                // Any exception from the Range translation, or a null input, ends here and is
                // reported as a failure to translate NhInputCurrent, with the original error kept
                // as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputCurrent)), e);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value)
        {
            try
            {
                var outputValue = new NhInputCurrent
                {
                    Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range)
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputCurrentType)), e);
            }
        }
    }
}
