/*
 * Maps the installation type, rigid or resilient, between the business enumeration and the
 * lowercase members of the V20200825 service enumeration in both directions. Any other value
 * throws a CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using SmartCheckImpl = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Translates between the business installation type and its service counterpart, and is used
    /// through the EntityMapperTranslator base in both directions.
    /// </summary>
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, SmartCheckImpl.TypeOfInstallationType>
    {
        /// <summary>
        /// Error if <see cref="TypeOfInstallation" /> is not able to translate
        /// </summary>
        private const string NotDefined = "Not defined type of installation";

        /// <inheritdoc />
        protected override SmartCheckImpl.TypeOfInstallationType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TypeOfInstallation value)
        {
            // Only Rigid and Resilient are mapped. Any other value reaches the default and throws,
            // with no inner exception to inspect.
            switch (value)
            {
                case TypeOfInstallation.Rigid:
                    return SmartCheckImpl.TypeOfInstallationType.rigid;
                case TypeOfInstallation.Resilient:
                    return SmartCheckImpl.TypeOfInstallationType.resilient;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override TypeOfInstallation ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckImpl.TypeOfInstallationType value)
        {
            // This is the inverse of BusinessToService, so rigid and resilient each round-trip to
            // themselves.
            switch (value)
            {
                case SmartCheckImpl.TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;
                case SmartCheckImpl.TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
