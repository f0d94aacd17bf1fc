/*
 * Converts the current-input setting between the business entity and the V160 service type. Its
 * only member, Range, is an enumeration that each direction hands to the shared translator service
 * rather than casting. Failures in either direction are rethrown as
 * CommunicationTranslatorException, carrying the source type name and the original exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value)
        {
            try
            {
                // Range is not null-checked before translation, so the outcome for an unmapped
                // value depends on the enum translator the service uses.
                return new InputCurrentType
                {
                    Range = service.Translate<InputCurrentRangeType>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputCurrent)), ex);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value)
        {
            try
            {
                return new NhInputCurrent
                {
                    Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputCurrentType)), ex);
            }
        }
    }
}
