/*
 * Translates supply current settings between the library's SupplyCurrent enum and the
 * SmartCheckV20181030 SupplyCurrentType, in both directions. Each override is one switch over the
 * same four pairs: two current levels and two off states, one for AC and one for DC. The
 * directions are therefore inverses, and a handled value round-trips unchanged.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Converts SupplyCurrent to SupplyCurrentType and vice-versa
    /// </summary>
    public class SupplyCurrentEnumTranslator :
        EntityMapperTranslator<SupplyCurrent, SmartCheckV20181030.SupplyCurrentType>
    {
        #region Constants
        
        /// <summary>
        /// Both switches use this message in their default branch, so the exception text does not
        /// show which direction failed.
        /// </summary>
        private const string NotDefined = "Not defined supply current";

        #endregion Constants

        #region Methods

        /// <see cref="EntityMapperTranslator{SupplyCurrent,SmartCheckV20181030.SupplyCurrentType}.BusinessToService"/>
        protected override SmartCheckV20181030.SupplyCurrentType BusinessToService(
            IEntityTranslatorService service, 
            SupplyCurrent value)
        {
            // Off_AC and Off_DC stay distinct on the service side rather than collapsing into one
            // off value. Any value outside the four members, such as an integer cast to
            // SupplyCurrent, reaches the default and throws.
            switch (value)
            {
                case SupplyCurrent.Current2mA:
                    return SmartCheckV20181030.SupplyCurrentType.Item2mA;
                case SupplyCurrent.Current47mA:
                    return SmartCheckV20181030.SupplyCurrentType.Item47mA;
                case SupplyCurrent.Off_AC:
                    return SmartCheckV20181030.SupplyCurrentType.off_AC;
                case SupplyCurrent.Off_DC:
                    return SmartCheckV20181030.SupplyCurrentType.off_DC;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <see cref="EntityMapperTranslator{SupplyCurrent,SmartCheckV20181030.SupplyCurrentType}.ServiceToBusiness"/>
        protected override SupplyCurrent ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20181030.SupplyCurrentType value)
        {
            // This mirrors BusinessToService; for example Item47mA returns Current47mA, which
            // BusinessToService turns back into Item47mA.
            switch (value)
            {
                case SmartCheckV20181030.SupplyCurrentType.Item2mA:
                    return SupplyCurrent.Current2mA;
                case SmartCheckV20181030.SupplyCurrentType.Item47mA:
                    return SupplyCurrent.Current47mA;
                case SmartCheckV20181030.SupplyCurrentType.off_AC:
                    return SupplyCurrent.Off_AC;
                case SmartCheckV20181030.SupplyCurrentType.off_DC:
                    return SupplyCurrent.Off_DC;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
