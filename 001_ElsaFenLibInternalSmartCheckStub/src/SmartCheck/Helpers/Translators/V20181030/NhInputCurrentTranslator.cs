/*
 * Converts current-input settings between business and service models in both directions. The only
 * field, Range, is an enumeration-style value that the translator service converts, and any
 * failure is wrapped in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value)
        {
            try
            {
                // The range is not mapped here; which service range a business range becomes
                // depends entirely on the service's translation.
                return new InputCurrentType
                {
                    Range = service.Translate<InputCurrentRangeType>(value.Range)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputCurrent)}", e);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value)
        {
            try
            {
                // The target is InputCurrentRange from the Basics.Enumerations namespace, given by
                // its qualified name.
                return new NhInputCurrent
                {
                    Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputCurrentType)}", e);
            }
        }
    }
}
