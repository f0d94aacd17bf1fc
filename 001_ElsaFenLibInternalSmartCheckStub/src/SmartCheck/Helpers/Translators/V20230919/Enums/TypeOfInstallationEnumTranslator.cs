/*
 * Maps the machine installation type between the business TypeOfInstallation and the service
 * TypeOfInstallationType, Rigid with rigid and Resilient with resilient, in both directions. The
 * two switches cover the same pair of values, so a round trip preserves the input, and anything
 * else throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        private const string NotDefined = "Not defined type of installation";

        protected override TypeOfInstallationType BusinessToService(IEntityTranslatorService service, TypeOfInstallation value)
        {
            switch (value)
            {
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;
                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;
                default:
                    // An undeclared numeric value cast to TypeOfInstallation lands here, and the
                    // translation fails rather than choosing rigid or resilient.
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
