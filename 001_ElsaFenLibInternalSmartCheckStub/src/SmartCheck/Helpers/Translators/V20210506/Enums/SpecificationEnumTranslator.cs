using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="Specification"/> to <see cref="TypeType"/>
    /// </summary>
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, TypeType>
    {
        #region private variables
        /// <summary>
        /// The business side calls this Specification and the service side TypeType; the message
        /// names it a filter type.
        /// </summary>
        private const string NotDefined = "Not defined filter type";
        #endregion

        /// <summary>
        /// It translates business value (<see cref="Specification"/>) to service value (<see cref="TypeType"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            // Only FIR and IIR are mapped; any other value throws.
            switch (value)
            {
                case Specification.Fir:
                    return TypeType.FIR;
                case Specification.Iir:
                    return TypeType.IIR;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="TypeType"/>) to business value (<see cref="Specification"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            // Inverse of the map above; both directions must keep the same two members.
            switch (value)
            {
                case TypeType.FIR:
                    return Specification.Fir;

                case TypeType.IIR:
                    return Specification.Iir;

                // Covers integer values cast to TypeType that match neither member.
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

    }
}
