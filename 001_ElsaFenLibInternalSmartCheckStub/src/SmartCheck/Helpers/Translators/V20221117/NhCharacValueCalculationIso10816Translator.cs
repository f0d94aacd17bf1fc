/*
 * Maps an ISO 10816 calculation value between its business form and the service contract type
 * ISO10816Type, and Speed is the only field copied in either direction. Each direction builds a
 * new object. Any exception raised while reading the input, including one caused by a null
 * argument, is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacValueCalculationIso10816Translator :
        EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value)
        {
            try
            {
                return new ISO10816Type
                {
                     Speed = value.Speed
                };
            }
            catch (Exception e)
            {
                // The message names the type being translated, and the caught exception is kept as
                // the inner exception so the root cause stays visible to callers.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationIso10816)), e);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value)
        {
            try
            {
                return new NhCharacValueCalculationIso10816
                {
                     Speed = value.Speed
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ISO10816Type)), e);
            }
        }
    }
}
