/*
 * Converts the input current range between the business InputCurrentRange enum and the service
 * InputCurrentRangeType enum. The 0 to 20 mA and 4 to 20 mA members are paired one to one in both
 * directions, and any other value throws a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputCurrentRange, InputCurrentRangeType>
    {

        private const string NotDefined = "Not defined input current range";

        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputCurrentRange value)
        {

            // The service members carry an Item prefix, for example InputCurrentRange4To20mA
            // becomes Item4_20mA. Each pair is written out as its own case, not derived from the
            // names.
            switch (value)
            {
                case Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                case Basics.Enumerations.InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
        {
            switch (value)
            {
                case InputCurrentRangeType.Item0_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange0To20mA;
                case InputCurrentRangeType.Item4_20mA:
                    return Basics.Enumerations.InputCurrentRange.InputCurrentRange4To20mA;
                // Any InputCurrentRangeType other than Item0_20mA and Item4_20mA lands here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
