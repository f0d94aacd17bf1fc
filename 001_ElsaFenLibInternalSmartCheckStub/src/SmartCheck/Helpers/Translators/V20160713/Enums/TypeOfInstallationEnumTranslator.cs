/*
 * Converts the internal TypeOfInstallation enum to and from the TypeOfInstallationType enum of the
 * SmartCheck V20160713 service contract. Two mirrored switches hold two pairs: Rigid with rigid
 * and Resilient with resilient. Any other value throws CommunicationTranslatorException in either
 * direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 ;

    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        private const string NotDefined = "Not defined type of installation";

        protected override TypeOfInstallationType BusinessToService( IEntityTranslatorService service, TypeOfInstallation value)
        {
            switch ( value)
            {
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;
                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;
                // An integer cast to TypeOfInstallation outside Rigid and Resilient ends here, as
                // does a member without a case. Neither is mapped to a default installation type.
                default:
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }

        protected override TypeOfInstallation ServiceToBusiness( IEntityTranslatorService service, TypeOfInstallationType value)
        {
            switch ( value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;
                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;
                // Mirrors the default in BusinessToService and uses the same message, so the
                // exception does not say which direction failed.
                default:
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }
    }
}
