/*
 * Converts the output voltage range between OutputVoltageRange and the service
 * OutputVoltageRangeType, where the only pair handled is the 0 to 10 V member on each side. Every
 * other value in either direction throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<OutputVoltageRange, OutputVoltageRangeType>
    {
        #region locale variables
        
        /// <summary>
        /// Message shared by both directions when a voltage range has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined output voltage range";

        #endregion
        
        #region protected methods

        protected override OutputVoltageRangeType BusinessToService(IEntityTranslatorService service, OutputVoltageRange value)
        {
            switch (value)
            {
                case OutputVoltageRange.OutputVoltage0To10V:
                    return OutputVoltageRangeType.Item0_10V;
                // With a single case, any other value, such as a number cast to the enum, lands
                // here, so a new range needs a case in both methods.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        protected override OutputVoltageRange ServiceToBusiness(IEntityTranslatorService service, OutputVoltageRangeType value)
        {
            switch (value)
            {
                case OutputVoltageRangeType.Item0_10V:
                    return OutputVoltageRange.OutputVoltage0To10V;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        #endregion
    }
}
