/*
 * Converts an ISO 10816 characteristic-value calculation setting between the business entity and
 * the SmartCheck service type, in both directions, by copying its single Speed value. Each
 * direction wraps any failure in a CommunicationTranslatorException that names the source type and
 * keeps the original exception as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        /// <summary>
        /// A null value throws when Speed is read. The catch below wraps that exception, so the
        /// caller never sees it unwrapped.
        /// </summary>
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
