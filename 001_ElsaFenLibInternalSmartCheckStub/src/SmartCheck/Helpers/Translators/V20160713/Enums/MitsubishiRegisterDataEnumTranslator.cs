/*
 * Converts Mitsubishi register data values both ways between the business enumeration and the
 * service-contract enumeration, each direction a switch overriding the generic mapper base. The
 * five members pair one to one and differ only in casing, so Dint becomes DINT and DINT comes back
 * as Dint. Neither direction substitutes a default. Any value outside the five, such as an integer
 * cast to the enum type, raises the translator exception with the shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class MitsubishiRegisterDataEnumTranslator : EntityMapperTranslator<BusinessEnums.MitsubishiRegisterData, ServiceEnums.MitsubishiRegisterDataType>
    {
        /// <summary>
        /// Shared by both directions as the exception text, so a failure from either side reads the
        /// same.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        protected override ServiceEnums.MitsubishiRegisterDataType BusinessToService(IEntityTranslatorService service, BusinessEnums.MitsubishiRegisterData value)
        {
            switch (value)
            {
                case BusinessEnums.MitsubishiRegisterData.Dint:
                    return ServiceEnums.MitsubishiRegisterDataType.DINT;
                case BusinessEnums.MitsubishiRegisterData.Dword:
                    return ServiceEnums.MitsubishiRegisterDataType.DWORD;
                case BusinessEnums.MitsubishiRegisterData.Int:
                    return ServiceEnums.MitsubishiRegisterDataType.INT;
                case BusinessEnums.MitsubishiRegisterData.Real:
                    return ServiceEnums.MitsubishiRegisterDataType.REAL;
                case BusinessEnums.MitsubishiRegisterData.Word:
                    return ServiceEnums.MitsubishiRegisterDataType.WORD;
                default:
                    // Throwing here keeps a value the service contract cannot express from being
                    // sent as some other register type.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.MitsubishiRegisterData ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.MitsubishiRegisterDataType value)
        {
            switch (value)
            {
                case ServiceEnums.MitsubishiRegisterDataType.DINT:
                    return BusinessEnums.MitsubishiRegisterData.Dint;
                case ServiceEnums.MitsubishiRegisterDataType.DWORD:
                    return BusinessEnums.MitsubishiRegisterData.Dword;
                case ServiceEnums.MitsubishiRegisterDataType.INT:
                    return BusinessEnums.MitsubishiRegisterData.Int;
                case ServiceEnums.MitsubishiRegisterDataType.REAL:
                    return BusinessEnums.MitsubishiRegisterData.Real;
                case ServiceEnums.MitsubishiRegisterDataType.WORD:
                    return BusinessEnums.MitsubishiRegisterData.Word;
                default:
                    // The same rule holds on the way back: an unrecognised service value fails
                    // rather than mapping to a guessed business value.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
