/*
 * Converts voltage-input settings between business and service models in both directions. The
 * single Range value is handed to the translator service for conversion, and any error, including
 * a null value, is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value)
        {
            try
            {
                // The range mapping lives entirely in the service's translation, so an unmapped
                // range fails there and is wrapped by the catch.
                return new InputVoltageType
                {
                    Range = service.Translate<InputVoltageRangeType>(value.Range)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputVoltage)}", e);
            }
        }

        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value)
        {
            try
            {
                // The target is InputVoltageRange from the Basics.Enumerations namespace, written
                // with its qualified name.
                return new NhInputVoltage
                {
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputVoltageType)}", e);
            }
        }
    }
}
