/*
 * Converts supply-current settings between the library's SupplyCurrent enum and the
 * SmartCheckV20200825 SupplyCurrentType in both directions. The mapping is one-to-one over four
 * values: two current levels and two off states. For example, Current47mA goes out as Item47mA and
 * comes back as Current47mA, and any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SupplyCurrentEnumTranslator
        : EntityMapperTranslator<SupplyCurrent, SupplyCurrentType>
    {
        /// <summary>
        /// Both directions use this message, so the exception text does not show whether a business
        /// value or a service value failed.
        /// </summary>
        private const string NotDefined = "Not defined supply current";

        protected override SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            switch (value)
            {
                case SupplyCurrent.Current2mA: return SupplyCurrentType.Item2mA;
                case SupplyCurrent.Current47mA: return SupplyCurrentType.Item47mA;
                case SupplyCurrent.Off_AC: return SupplyCurrentType.off_AC;
                case SupplyCurrent.Off_DC: return SupplyCurrentType.off_DC;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SupplyCurrentType value)
        {
            switch (value)
            {
                case SupplyCurrentType.Item2mA: return SupplyCurrent.Current2mA;
                case SupplyCurrentType.Item47mA: return SupplyCurrent.Current47mA;
                case SupplyCurrentType.off_AC: return SupplyCurrent.Off_AC;
                case SupplyCurrentType.off_DC: return SupplyCurrent.Off_DC;
                // The default only exits the switch, so an unmatched service value reaches the
                // throw below, just as an unmatched business value does in BusinessToService.
                default:
                    break;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
