/*
 * Translates supply-current settings between the business SupplyCurrent enumeration and the
 * SmartCheck V100 SupplyCurrentType in both directions, pairing Current2mA with Item2mA and
 * Current47mA with Item47mA. Values outside these two pairs throw a
 * CommunicationTranslatorException instead of defaulting to either current.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, Communication.SmartCheckV100.SupplyCurrentType>
    {
        private const string NotDefined = "Not defined supply current";

        /// <summary>
        /// Each side has only two settings. An integer cast to SupplyCurrent that matches neither
        /// member ends at the default branch and throws.
        /// </summary>
        protected override Communication.SmartCheckV100.SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            switch(value)
            {
                case SupplyCurrent.Current2mA: return Communication.SmartCheckV100.SupplyCurrentType.Item2mA;
                case SupplyCurrent.Current47mA: return Communication.SmartCheckV100.SupplyCurrentType.Item47mA;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Inverse mapping. It must stay an exact mirror of BusinessToService so that a value
        /// survives a round trip.
        /// </summary>
        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.SupplyCurrentType value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.SupplyCurrentType.Item2mA: return SupplyCurrent.Current2mA;
                case Communication.SmartCheckV100.SupplyCurrentType.Item47mA: return SupplyCurrent.Current47mA;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
