/*
 * Converts supply current settings between the business SupplyCurrent and the service
 * SupplyCurrentType in both directions. Each switch covers the same four pairs in mirror order, so
 * a value converted one way and back is unchanged. Any other value throws a
 * CommunicationTranslatorException with NotDefined instead of falling back to a default.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, SupplyCurrentType>
    {
        private const string NotDefined = "Not defined supply current";

        protected override SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            // Current2mA pairs with Item2mA and Current47mA with Item47mA; the two off states stay separate
            // for AC and DC and are not merged into one.
            return value switch
            {
                SupplyCurrent.Current2mA => SupplyCurrentType.Item2mA,
                SupplyCurrent.Current47mA => SupplyCurrentType.Item47mA,
                SupplyCurrent.Off_AC => SupplyCurrentType.off_AC,
                SupplyCurrent.Off_DC => SupplyCurrentType.off_DC,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        /// <summary>
        /// This is the reverse of BusinessToService: Item2mA gives Current2mA and off_DC gives
        /// Off_DC. A new service member needs a matching arm in both methods, or converting it
        /// throws.
        /// </summary>
        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SupplyCurrentType value)
        {
            return value switch
            {
                SupplyCurrentType.Item2mA => SupplyCurrent.Current2mA,
                SupplyCurrentType.Item47mA => SupplyCurrent.Current47mA,
                SupplyCurrentType.off_AC => SupplyCurrent.Off_AC,
                SupplyCurrentType.off_DC => SupplyCurrent.Off_DC,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
