/*
 * Converts supply current settings in both directions between the business SupplyCurrent enum and
 * SmartCheckV20210506.SupplyCurrentType, through the two EntityMapperTranslator overrides. The
 * switches mirror each other over four pairs, so converting to the service value and back returns
 * the original. Values outside those pairs throw CommunicationTranslatorException with the
 * NotDefined message.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="SupplyCurrent"/> to <see cref="SmartCheckV20210506.SupplyCurrentType"/>
    /// </summary>
    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, SmartCheckV20210506.SupplyCurrentType>
    {
        #region private variables
        /// <summary>
        /// Shared by both default branches.
        /// </summary>
        private const string NotDefined = "Not defined supply current";
        #endregion

        /// <summary>
        /// It translates business value (<see cref="SupplyCurrent"/>) to service value (<see cref="SmartCheckV20210506.SupplyCurrentType"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SmartCheckV20210506.SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            // Members pair by meaning, not by identical names: Current2mA goes to Item2mA and
            // Off_AC goes to off_AC, so the service spellings must be kept exactly.
            switch (value)
            {
                case SupplyCurrent.Current2mA:
                    return SmartCheckV20210506.SupplyCurrentType.Item2mA;
                case SupplyCurrent.Current47mA:
                    return SmartCheckV20210506.SupplyCurrentType.Item47mA;
                case SupplyCurrent.Off_AC:
                    return SmartCheckV20210506.SupplyCurrentType.off_AC;
                case SupplyCurrent.Off_DC:
                    return SmartCheckV20210506.SupplyCurrentType.off_DC;
                // No default current is chosen for an unlisted value; it throws instead.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="SmartCheckV20210506.SupplyCurrentType"/>) to business value (<see cref="SupplyCurrent"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.SupplyCurrentType value)
        {
            // Inverse of BusinessToService: Item47mA yields Current47mA and off_DC yields Off_DC.
            switch (value)
            {
                case SmartCheckV20210506.SupplyCurrentType.Item2mA:
                    return SupplyCurrent.Current2mA;
                case SmartCheckV20210506.SupplyCurrentType.Item47mA:
                    return SupplyCurrent.Current47mA;
                case SmartCheckV20210506.SupplyCurrentType.off_AC:
                    return SupplyCurrent.Off_AC;
                case SmartCheckV20210506.SupplyCurrentType.off_DC:
                    return SupplyCurrent.Off_DC;
                // Any other service value, such as an integer cast to SupplyCurrentType that
                // matches no member, throws.
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

    }
}
