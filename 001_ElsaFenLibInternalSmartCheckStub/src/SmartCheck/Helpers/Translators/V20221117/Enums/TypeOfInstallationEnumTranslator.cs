/*
 * Converts the machine installation type between the business enum TypeOfInstallation and the
 * service enum TypeOfInstallationType. Only rigid and resilient are handled, one to one and in
 * both directions. Any other value throws CommunicationTranslatorException with the shared
 * message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        private const string NotDefined = "Not defined type of installation";

        protected override TypeOfInstallationType BusinessToService(IEntityTranslatorService service, TypeOfInstallation value)
        {
            switch (value)
            {
                // The service members are lower case, rigid and resilient, so this pairing depends
                // on the explicit cases and not on matching names.
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;

                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TypeOfInstallation ServiceToBusiness(IEntityTranslatorService service, TypeOfInstallationType value)
        {
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;

                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
