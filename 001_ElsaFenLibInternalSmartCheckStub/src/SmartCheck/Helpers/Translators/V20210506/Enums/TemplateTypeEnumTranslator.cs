using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="TemplateType"/> to <see cref="uint"/>
    /// </summary>
    public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
    {
        #region private variables
        /// <summary>
        /// Message shared by both directions; the service side is a bare number.
        /// </summary>
        private const string NotDefined = "Not defined template type";
        #endregion
        /// <summary>
        /// It translates business value (<see cref="TemplateType"/>) to service value (uint)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            // The service takes the template type as a uint code, so these numbers are the
            // contract and must match the ServiceToBusiness cases exactly.
            switch (value)
            {
                case TemplateType.CharacteristicValue:
                    return 1u;
                case TemplateType.Component:
                    return 2u;
                case TemplateType.Aggregate:
                    return 3u;
                case TemplateType.Machine:
                    return 4u;
                // The codes are not contiguous: 5 to 9 are skipped and KwsZm is 10.
                case TemplateType.Special:
                    return 10u;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (uint) to business value (<see cref="TemplateType"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            // Any uint without a case, including 0 and the unused codes 5 to 9, throws instead of
            // being guessed.
            switch (value)
            {
                case 1:
                    return TemplateType.CharacteristicValue;

                case 2:
                    return TemplateType.Component;

                case 3:
                    return TemplateType.Aggregate;

                case 4:
                    return TemplateType.Machine;

                case 10:
                    return TemplateType.Special;

                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

    }
}
