/*
 * Translates the installation type between the business TypeOfInstallation and the service
 * TypeOfInstallationType in both directions, pairing Rigid with rigid and Resilient with
 * resilient. Any other value ends in a CommunicationTranslatorException rather than a guessed
 * default.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;

    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        /// <summary>
        /// The not defined
        /// </summary>
        private const string NotDefined = "Not defined type of installation";

        /// <summary>
        /// Overrides the path init.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Type of installation service definition.</returns>
        protected override TypeOfInstallationType BusinessToService(
            IEntityTranslatorService service,
            TypeOfInstallation value)
        {
            // Only the two listed members map. An undefined value, for example one cast from an
            // integer, falls to the default branch and throws, and so does any member later added
            // to the business enum without a matching case.
            switch (value)
            {
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;
                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Overrides the path translate.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>Type of installation definition.</returns>
        /// <exception cref="CommunicationTranslatorException"></exception>
        protected override TypeOfInstallation ServiceToBusiness(
            IEntityTranslatorService service,
            TypeOfInstallationType value)
        {
            // Inverse of BusinessToService, so rigid comes back as Rigid and resilient comes back
            // as Resilient.
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;
                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;

                default:
                    // A failure raises the same message in both directions.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
