/*
 * Converts an input voltage setting both ways by having the translation service map its Range
 * between the business enumeration and the schema's InputVoltageRangeType. Any exception is
 * rethrown as CommunicationTranslatorException with the original kept inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator for input voltage.
    /// </summary>
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value)
        {
            try
            {
                return new InputVoltageType
                {
                    Range = service.Translate<InputVoltageRangeType>(value.Range)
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
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputVoltageType)}", ex);
            }
        }
    }
}
