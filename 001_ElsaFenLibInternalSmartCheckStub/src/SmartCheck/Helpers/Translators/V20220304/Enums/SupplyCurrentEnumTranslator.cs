/*
 * Converts supply current settings between SupplyCurrent and the SmartCheck V20220304
 * SupplyCurrentType. The two switches mirror each other over four pairs, so Current47mA becomes
 * Item47mA and Item47mA becomes Current47mA again. A value outside those pairs throws rather than
 * getting a default.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>SupplyCurrentEnum translator.</summary>
    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, S.SupplyCurrentType>
    {
        private const string NotDefined = "Not defined supply current";
        protected override S.SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            switch (value)
            {
                case SupplyCurrent.Current2mA : return S.SupplyCurrentType.Item2mA;
                case SupplyCurrent.Current47mA : return S.SupplyCurrentType.Item47mA;
                // The two off settings stay distinct. Off_AC maps only to off_AC and Off_DC only
                // to off_DC, so neither collapses into a single off value.
                case SupplyCurrent.Off_AC : return S.SupplyCurrentType.off_AC;
                case SupplyCurrent.Off_DC : return S.SupplyCurrentType.off_DC;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, S.SupplyCurrentType value)
        {
            switch (value)
            {
                case S.SupplyCurrentType.Item2mA : return SupplyCurrent.Current2mA;
                case S.SupplyCurrentType.Item47mA : return SupplyCurrent.Current47mA;
                case S.SupplyCurrentType.off_AC: return SupplyCurrent.Off_AC;
                case S.SupplyCurrentType.off_DC: return SupplyCurrent.Off_DC;

                // Any SupplyCurrentType without a case above throws here, with the same message as
                // the outbound direction.
                default: throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
