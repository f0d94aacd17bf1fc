/*
 * Converts results of an external device connection test between the business enum
 * TestExternalDeviceConnectionResult and the service enum TestExternalDeviceConnectionResultType,
 * in both directions. Two mirrored switches list the same six pairs, so a value translated out and
 * back is unchanged. Any other value throws CommunicationTranslatorException with the NotDefined
 * message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    /// <summary>
    /// The business enum and the service enum have different simple names, so the
    /// SmartCheckV20210506 namespace is imported and its type is used without a prefix.
    /// </summary>
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, TestExternalDeviceConnectionResultType>
    {
        private const string NotDefined = "Not defined external device connection type";

        protected override TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                // The business member is spelled UnkownError, while its service counterpart is
                // UNKNOWN_ERROR, so a search for one spelling does not find the other.
                case TestExternalDeviceConnectionResult.UnkownError:
                    return TestExternalDeviceConnectionResultType.UNKNOWN_ERROR;
                case TestExternalDeviceConnectionResult.NoError:
                    return TestExternalDeviceConnectionResultType.NO_ERROR;
                case TestExternalDeviceConnectionResult.ConnectionRefused:
                    return TestExternalDeviceConnectionResultType.CONNECTION_REFUSED;
                case TestExternalDeviceConnectionResult.NetworkUnreachable:
                    return TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE;
                case TestExternalDeviceConnectionResult.Timeout:
                    return TestExternalDeviceConnectionResultType.TIMEOUT;
                case TestExternalDeviceConnectionResult.DeviceError:
                    return TestExternalDeviceConnectionResultType.DEVICE_ERROR;
                // Any business value outside the six cases ends here, including an integer cast to
                // the enum that names no member, and the method throws instead of picking a
                // fallback result.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService; for example TIMEOUT gives Timeout, which BusinessToService
        /// turns back into TIMEOUT.
        /// </summary>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, TestExternalDeviceConnectionResultType value)
        {
            switch (value)
            {
                case TestExternalDeviceConnectionResultType.UNKNOWN_ERROR:
                    return TestExternalDeviceConnectionResult.UnkownError;
                case TestExternalDeviceConnectionResultType.NO_ERROR:
                    return TestExternalDeviceConnectionResult.NoError;
                case TestExternalDeviceConnectionResultType.CONNECTION_REFUSED:
                    return TestExternalDeviceConnectionResult.ConnectionRefused;
                case TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE:
                    return TestExternalDeviceConnectionResult.NetworkUnreachable;
                case TestExternalDeviceConnectionResultType.TIMEOUT:
                    return TestExternalDeviceConnectionResult.Timeout;
                case TestExternalDeviceConnectionResultType.DEVICE_ERROR:
                    return TestExternalDeviceConnectionResult.DeviceError;
                // A service value with no case, such as one the service enum gains later, cannot
                // be mapped and throws with the same message as the other direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
