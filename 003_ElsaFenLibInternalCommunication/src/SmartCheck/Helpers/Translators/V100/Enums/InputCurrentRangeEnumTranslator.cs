/*
 * Maps the two current range members, InputCurrentRange0To20mA and InputCurrentRange4To20mA,
 * between the business enumeration InputCurrentRange and the SmartCheck V100
 * InputCurrentRangeType. There is one switch per direction, and any other value throws
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="InputCurrentRange"/> enumeration translator
    /// </summary>
    public class InputCurrentRangeEnumTranslator : EntityMapperTranslator<InputCurrentRange, InputCurrentRangeType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined input current range";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="InputCurrentRange"/> to <see cref="InputCurrentRangeType"/>
        /// </summary>
        protected override InputCurrentRangeType BusinessToService(IEntityTranslatorService service, InputCurrentRange value)
        {
            // On the service side the members carry an Item prefix and an underscore, so
            // InputCurrentRange0To20mA becomes Item0_20mA and InputCurrentRange4To20mA becomes
            // Item4_20mA.
            switch (value)
            {
                case InputCurrentRange.InputCurrentRange0To20mA:
                    return InputCurrentRangeType.Item0_20mA;
                case InputCurrentRange.InputCurrentRange4To20mA:
                    return InputCurrentRangeType.Item4_20mA;
                // Any other value is rejected with the NotDefined message; no range is assumed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="InputCurrentRangeType"/> to <see cref="InputCurrentRange"/>
        /// </summary>
        protected override InputCurrentRange ServiceToBusiness(IEntityTranslatorService service, InputCurrentRangeType value)
        {
            // Inverse of BusinessToService. The two switches must stay in step so that a range
            // survives a round trip, for example Item4_20mA comes back as
            // InputCurrentRange4To20mA.
            switch (value)
            {
                case InputCurrentRangeType.Item0_20mA:
                    return InputCurrentRange.InputCurrentRange0To20mA;
                case InputCurrentRangeType.Item4_20mA:
                    return InputCurrentRange.InputCurrentRange4To20mA;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
