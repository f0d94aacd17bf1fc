/*
 * Converts filter specification values in both directions between the business enumeration
 * Specification and the SmartCheck V20220304 TypeType, as overrides of the EntityMapperTranslator
 * base. Each direction is a closed switch over two pairs, Fir with FIR and Iir with IIR, so a
 * value translated out and back returns unchanged.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>SpecificationEnum translator.</summary>
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, S.TypeType>
    {
        /// <summary>
        /// Both directions share this message, so an unmatched value on either side fails with the
        /// same text.
        /// </summary>
        private const string NotDefined = "Not defined filter type";
        protected override S.TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            switch (value)
            {
                case Specification.Fir : return S.TypeType.FIR;
                case Specification.Iir : return S.TypeType.IIR;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Specification ServiceToBusiness(IEntityTranslatorService service, S.TypeType value)
        {
            switch (value)
            {
                case S.TypeType.FIR : return Specification.Fir;
                case S.TypeType.IIR : return Specification.Iir;
                default: throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
