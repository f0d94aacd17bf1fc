/*
 * Converts voltage input settings in both directions by handing the Range enumeration to the
 * translator service with the target enumeration type; no other member is copied. A null value or
 * any exception from the service comes back as a CommunicationTranslatorException. That exception
 * names the source type and keeps the original exception inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        /// <summary>
        /// Only Range is mapped, so any further voltage setting added to either type has to be
        /// copied here by hand.
        /// </summary>
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value)
        {
            try
            {
                return new InputVoltageType
                {
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputVoltage)}", ex);
            }
        }

        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value)
        {
            try
            {
                return new NhInputVoltage
                {
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputVoltageType)}", ex);
            }
        }
    }
}
