/*
 * Converts an input's current range between the business InputCurrentRange enum and the service
 * InputCurrentRangeType enum. Both switches pair InputCurrentRange0To20mA with Item0_20mA and
 * InputCurrentRange4To20mA with Item4_20mA, so a value translated one way and back comes out
 * unchanged. Any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class InputCurrentRangeEnumTranslator :
        EntityMapperTranslator<InputCurrentRange, SmartCheckV20160713.InputCurrentRangeType>
    {
        #region Error constants .....................................................
        /// <summary>
        /// Both directions use this message, so the exception alone does not show which side held
        /// the unrecognised range.
        /// </summary>
        private const string NotDefined = "Not defined input current range";
        #endregion

        protected override SmartCheckV20160713.InputCurrentRangeType BusinessToService(IEntityTranslatorService service,
                                                                           InputCurrentRange value)
        {
            switch (value)
            {
                case InputCurrentRange.InputCurrentRange0To20mA:
                    return SmartCheckV20160713.InputCurrentRangeType.Item0_20mA;
                case InputCurrentRange.InputCurrentRange4To20mA:
                    return SmartCheckV20160713.InputCurrentRangeType.Item4_20mA;
                default:
                    // The two ranges are never substituted for each other, and an unlisted value
                    // stops the translation here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service,
                                                                         SmartCheckV20160713.InputCurrentRangeType value)
        {
            switch (value)
            {
                case SmartCheckV20160713.InputCurrentRangeType.Item0_20mA:
                    return InputCurrentRange.InputCurrentRange0To20mA;
                case SmartCheckV20160713.InputCurrentRangeType.Item4_20mA:
                    return InputCurrentRange.InputCurrentRange4To20mA;
                default:
                    // Applies the same check to service values.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
