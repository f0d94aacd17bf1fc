/*
 * Converts results of an external device connection test between the business enum and the
 * SmartCheckV20250623 service enum, in both directions. The two EntityMapperTranslator hooks hold
 * the same six pairs in reverse, so a round trip leaves a mapped value unchanged. Anything else
 * throws a CommunicationTranslatorException with one shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    /// <summary>
    /// Here the service enum has a name distinct from the business one, so its namespace is
    /// imported directly and no alias is needed.
    /// </summary>
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, TestExternalDeviceConnectionResultType>
    {
        private const string NotDefined = "Not defined external device connection type";

        protected override TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                // UnkownError pairs with UNKNOWN_ERROR; because the names are spelled differently,
                // the pair must stay explicit.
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
                // A value with no case, such as an integer cast to the enum or a member added
                // without a mapping, throws instead of falling back to UnkownError or NoError.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService; for example, TIMEOUT returns Timeout, and a result sent
        /// out and read back is the same member.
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
                // Unmapped service values throw the same message, so neither direction has a
                // fallback result.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
