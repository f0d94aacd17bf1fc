/*
 * Converts supply current settings between the business SupplyCurrent enumeration and the service
 * SupplyCurrentType. BusinessToService and ServiceToBusiness each switch over the same four pairs:
 * Current2mA with Item2mA, Current47mA with Item47mA, Off_AC with off_AC and Off_DC with off_DC.
 * Because the pairs match one to one, a value sent and read back is unchanged. A value with no
 * case throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent, SupplyCurrentType>
    {
        private const string NotDefined = "Not defined supply current";

        protected override SupplyCurrentType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Current2mA: return SupplyCurrentType.Item2mA;
                case ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Current47mA: return SupplyCurrentType.Item47mA;
                case ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Off_AC: return SupplyCurrentType.off_AC;
                case ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Off_DC: return SupplyCurrentType.off_DC;
                // Reached by a SupplyCurrent cast from an integer that names no member. No default
                // current is substituted; the conversion fails instead.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }


        protected override ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SupplyCurrentType value)
        {
            switch (value)
            {
                case SupplyCurrentType.Item2mA: return ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Current2mA;
                case SupplyCurrentType.Item47mA: return ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Current47mA;
                case SupplyCurrentType.off_AC: return ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Off_AC;
                case SupplyCurrentType.off_DC: return ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent.Off_DC;
                // The shared NotDefined text is the same in both directions, so the stack trace is
                // what tells a failure in BusinessToService from one in ServiceToBusiness.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
