/*
 * Maps the installation type between the business TypeOfInstallation enumeration and the service
 * TypeOfInstallationType enumeration. Both overrides switch over the same two members, rigid and
 * resilient, and ignore the service argument, so a value round-trips to itself.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// <see cref="TypeOfInstallationEnumTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        /// <summary>
        /// Either direction uses this as the message of the CommunicationTranslatorException it
        /// throws when the value is neither rigid nor resilient.
        /// </summary>
        private const string NotDefined = "Not defined type of installation";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override TypeOfInstallationType BusinessToService(IEntityTranslatorService service, TypeOfInstallation value)
        {
            // Matching is by member, so the differing casing between the enumerations (Rigid and
            // rigid) does not matter.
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
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override TypeOfInstallation ServiceToBusiness(IEntityTranslatorService service, TypeOfInstallationType value)
        {
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;
                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;
                // Any other service value, including an undefined numeric value, stops translation
                // here instead of producing a business value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
