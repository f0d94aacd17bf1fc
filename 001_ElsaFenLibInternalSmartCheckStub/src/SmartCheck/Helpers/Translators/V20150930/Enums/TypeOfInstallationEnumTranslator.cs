/*
 * Maps the installation type, Rigid or Resilient, between the business enumeration and the
 * lower-case V20150930 service enumeration. Each direction is a two-case switch that mirrors the
 * other, and a value matching neither member throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<Basics.Enumerations.TypeOfInstallation, TypeOfInstallationType>
    {
        private const string NotDefined = "Not defined type of installation";

        protected override TypeOfInstallationType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TypeOfInstallation value)
        {
            switch (value)
            {
                case Basics.Enumerations.TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;
                case Basics.Enumerations.TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;
                // No default installation is chosen for unknown input, so an integer cast that
                // matches no named member throws here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.TypeOfInstallation ServiceToBusiness(IEntityTranslatorService service, TypeOfInstallationType value)
        {
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return Basics.Enumerations.TypeOfInstallation.Rigid;

                // resilient maps to Resilient, the inverse of the business-side case, which keeps
                // round trips exact.
                case TypeOfInstallationType.resilient:
                    return Basics.Enumerations.TypeOfInstallation.Resilient;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
