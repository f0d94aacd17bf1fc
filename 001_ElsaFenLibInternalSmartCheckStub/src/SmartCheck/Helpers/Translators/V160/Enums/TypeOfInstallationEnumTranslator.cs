/*
 * Translates how a machine is installed, rigid or resilient, between the business enumeration and
 * the V160 service enumeration. Both switches cover the same two members and throw
 * CommunicationTranslatorException with NotDefined for anything else, so neither direction has a
 * default installation type.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        private const string NotDefined = "Not defined type of installation";

        protected override TypeOfInstallationType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TypeOfInstallation value)
        {
            switch (value)
            {
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;
                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;
                    // Any other business value, such as an undefined integer cast to the enum,
                    // ends translation with an exception.
                    default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TypeOfInstallation ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TypeOfInstallationType value)
        {
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;
                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;
                // The service side follows the same rule: only rigid and resilient are accepted.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
