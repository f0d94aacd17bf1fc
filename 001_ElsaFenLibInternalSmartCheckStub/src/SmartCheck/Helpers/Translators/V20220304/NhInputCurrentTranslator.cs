/*
 * Converts current input settings between the business entity and the service contract type. It
 * passes the single Range enumeration to the translator service together with the wanted target
 * enumeration. Failures, including a null value or any exception from the service, are rethrown as
 * a CommunicationTranslatorException that names the source type and keeps the original as the
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value)
        {
            try
            {
                return new InputCurrentType
                {
                    Range = service.Translate<InputCurrentRangeType>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputCurrent)}", ex);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value)
        {
            try
            {
                // Range goes back to the business InputCurrentRange enumeration through the same
                // service.
                return new NhInputCurrent
                {
                    Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputCurrentType)}", ex);
            }
        }
    }
}
