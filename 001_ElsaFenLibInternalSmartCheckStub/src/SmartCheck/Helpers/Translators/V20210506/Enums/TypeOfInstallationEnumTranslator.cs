/*
 * Maps the installation type between the business enum TypeOfInstallation and the service enum
 * TypeOfInstallationType, whose members are spelled in lower case. Rigid and Resilient are the
 * only values handled. Any other value, in either direction, throws
 * CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        private const string NotDefined = "Not defined type of installation";

        /// <summary>
        /// The service parameter is not used, because an enum has no nested parts to translate.
        /// </summary>
        protected override TypeOfInstallationType BusinessToService(IEntityTranslatorService service, TypeOfInstallation value)
        {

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
        /// Exact inverse of BusinessToService: rigid comes back as Rigid and resilient as
        /// Resilient.
        /// </summary>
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
