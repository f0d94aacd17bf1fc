using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Class to implement the enum translator for the TypeOfInstallation attribute.
    /// </summary>
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        /// <summary>
        /// Describes the error message text.
        /// </summary>
        private const string NotDefined = "Not defined type of installation";

        /// <summary>
        /// Translation between business and communication (<see cref="TypeOfInstallation"/> to <see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TypeOfInstallationType"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined type of installation.</exception>
        protected override TypeOfInstallationType BusinessToService(IEntityTranslatorService service, TypeOfInstallation value)
        {
            // The contract installation members are lower case, as generated from the device XML
            // type. Exactly two kinds exist on both sides and are mapped one to one.
            switch (value)
            {
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;

                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;

                // Any value other than Rigid or Resilient throws. There is no default installation
                // type.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Translation between communication and business (<see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TypeOfInstallationType"/> to <see cref="TypeOfInstallation"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined type of installation.</exception>
        protected override TypeOfInstallation ServiceToBusiness(IEntityTranslatorService service, TypeOfInstallationType value)
        {
            // This is the inverse of BusinessToService and must be kept paired with it case by
            // case.
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;

                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;

                // A contract installation value with no case above throws instead of being mapped
                // to either kind.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
