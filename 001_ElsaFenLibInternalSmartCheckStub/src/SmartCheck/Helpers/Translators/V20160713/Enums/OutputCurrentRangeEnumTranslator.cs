/*
 * Converts output current range values both ways between the business enumeration and the
 * service-contract enumeration, each direction a switch overriding the generic mapper base. Only
 * two ranges exist, 0 to 20 mA and 4 to 20 mA, and they map one to one, so OutputCurrent4To20mA
 * becomes Item4_20mA and back. Any other value, in either direction, raises the translator
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<BusinessEnums.OutputCurrentRange, ServiceEnums.OutputCurrentRangeType>
    {
        /// <summary>
        /// Exception text used by both directions for a range with no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        protected override ServiceEnums.OutputCurrentRangeType BusinessToService(IEntityTranslatorService service, BusinessEnums.OutputCurrentRange value)
        {
            switch (value)
            {
                case BusinessEnums.OutputCurrentRange.OutputCurrent0To20mA:
                    return ServiceEnums.OutputCurrentRangeType.Item0_20mA;
                case BusinessEnums.OutputCurrentRange.OutputCurrent4To20mA:
                    return ServiceEnums.OutputCurrentRangeType.Item4_20mA;
                default:
                    // An unlisted business value fails instead of defaulting to either range.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.OutputCurrentRange ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.OutputCurrentRangeType value)
        {
            switch (value)
            {
                case ServiceEnums.OutputCurrentRangeType.Item0_20mA:
                    return BusinessEnums.OutputCurrentRange.OutputCurrent0To20mA;
                case ServiceEnums.OutputCurrentRangeType.Item4_20mA:
                    return BusinessEnums.OutputCurrentRange.OutputCurrent4To20mA;
                default:
                    // Unlisted service values are rejected the same way, with no fallback range.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
