/*
 * Converts supply current settings between the business SupplyCurrent and the service
 * SupplyCurrentType in both directions. The four pairs are one to one, so Current47mA becomes
 * Item47mA and Item47mA returns Current47mA. A round trip therefore gives back the starting value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, SupplyCurrentType>
    {
        private const string NotDefined = "Not defined supply current";
        protected override SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            switch (value)
            {
                case SupplyCurrent.Current2mA:
                {
                    return SupplyCurrentType.Item2mA;
                }
                case SupplyCurrent.Current47mA:
                {
                    return SupplyCurrentType.Item47mA;
                }
                // Off_AC and Off_DC map to different service values, which lets the reverse switch
                // tell them apart again.
                case SupplyCurrent.Off_AC:
                {
                    return SupplyCurrentType.off_AC;
                }
                case SupplyCurrent.Off_DC:
                {
                    return SupplyCurrentType.off_DC;
                }
                // A value without a case throws with the shared NotDefined message instead of
                // choosing a current.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SupplyCurrentType value)
        {
            switch (value)
            {
                case SupplyCurrentType.Item2mA:
                {
                    return SupplyCurrent.Current2mA;
                }
                case SupplyCurrentType.Item47mA:
                {
                    return SupplyCurrent.Current47mA;
                }
                case SupplyCurrentType.off_AC:
                {
                    return SupplyCurrent.Off_AC;
                }
                case SupplyCurrentType.off_DC:
                {
                    return SupplyCurrent.Off_DC;
                }
                // A service value outside the four listed throws here too, for instance an integer
                // cast to SupplyCurrentType. A new member therefore needs a case in both switches.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
