/*
 * Converts connection-test outcomes between the business enumeration and the SmartCheck V20150930
 * service enumeration, one member at a time in each direction. Both overrides use a switch that
 * pairs the six named results one to one, so a value translated out and back comes back unchanged.
 * A value outside those six raises CommunicationTranslatorException with the shared message
 * instead of returning a default.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<Basics.Enumerations.TestExternalDeviceConnectionResult, TestExternalDeviceConnectionResultType>
    {
        /// <summary>
        /// Both directions use this message, so the exception text does not tell which side held
        /// the unmapped value.
        /// </summary>
        private const string NotDefined = "Not defined external device connection type";

        /// <summary>
        /// Business to service: each business member has exactly one service counterpart, and a
        /// member added to the business enumeration needs a new case here or it falls into the
        /// throwing default.
        /// </summary>
        protected override TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                case Basics.Enumerations.TestExternalDeviceConnectionResult.UnkownError:
                    return TestExternalDeviceConnectionResultType.UNKNOWN_ERROR;
                case Basics.Enumerations.TestExternalDeviceConnectionResult.NoError:
                    return TestExternalDeviceConnectionResultType.NO_ERROR;
                case Basics.Enumerations.TestExternalDeviceConnectionResult.ConnectionRefused:
                    return TestExternalDeviceConnectionResultType.CONNECTION_REFUSED;
                case Basics.Enumerations.TestExternalDeviceConnectionResult.NetworkUnreachable:
                    return TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE;
                case Basics.Enumerations.TestExternalDeviceConnectionResult.Timeout:
                    return TestExternalDeviceConnectionResultType.TIMEOUT;
                case Basics.Enumerations.TestExternalDeviceConnectionResult.DeviceError:
                    return TestExternalDeviceConnectionResultType.DEVICE_ERROR;
                // Any value without a case ends here, for example an integer cast to the
                // enumeration that matches no named member, and nothing is returned on this path.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Service to business is the exact inverse of BusinessToService: TIMEOUT maps to Timeout
        /// and Timeout maps back to TIMEOUT. Both switches must be kept in step when either
        /// enumeration changes.
        /// </summary>
        protected override Basics.Enumerations.TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, TestExternalDeviceConnectionResultType value)
        {
            switch (value)
            {
                case TestExternalDeviceConnectionResultType.UNKNOWN_ERROR:
                    return Basics.Enumerations.TestExternalDeviceConnectionResult.UnkownError;
                case TestExternalDeviceConnectionResultType.NO_ERROR:
                    return Basics.Enumerations.TestExternalDeviceConnectionResult.NoError;
                case TestExternalDeviceConnectionResultType.CONNECTION_REFUSED:
                    return Basics.Enumerations.TestExternalDeviceConnectionResult.ConnectionRefused;
                case TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE:
                    return Basics.Enumerations.TestExternalDeviceConnectionResult.NetworkUnreachable;
                case TestExternalDeviceConnectionResultType.TIMEOUT:
                    return Basics.Enumerations.TestExternalDeviceConnectionResult.Timeout;
                case TestExternalDeviceConnectionResultType.DEVICE_ERROR:
                    return Basics.Enumerations.TestExternalDeviceConnectionResult.DeviceError;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
