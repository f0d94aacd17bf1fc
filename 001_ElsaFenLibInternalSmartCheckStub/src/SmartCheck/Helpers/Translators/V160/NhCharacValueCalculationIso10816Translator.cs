/*
 * Copies the ISO 10816 calculation settings between the business entity and the V160 service type,
 * and Speed is the only field carried in both directions. Each direction builds a new target
 * object. Any failure is wrapped in a CommunicationTranslatorException that names the source type
 * and keeps the original exception as its inner one.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value)
        {
            try
            {
                return new ISO10816Type
                {
                    Speed = value.Speed,
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, which tells a failure here apart from one
                // in the reverse direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationIso10816)), ex);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value)
        {
            try
            {
                return new NhCharacValueCalculationIso10816
                {
                    Speed = value.Speed,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ISO10816Type)), ex);
            }
        }
    }
}
