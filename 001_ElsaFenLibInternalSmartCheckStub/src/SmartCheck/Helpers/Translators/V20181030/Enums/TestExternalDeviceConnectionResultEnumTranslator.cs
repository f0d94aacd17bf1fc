/*
 * Converts the outcome of an external device connection test between the business
 * TestExternalDeviceConnectionResult enumeration and the generated V20181030 result type, in both
 * directions. Two mirrored switches each hold the same six pairs. Any other value raises
 * CommunicationTranslatorException with one shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using TestExternalDeviceConnectionResultGeneratedType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TestExternalDeviceConnectionResultType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// BusinessToService takes the business result and returns the generated type, and
    /// ServiceToBusiness does the reverse. The output depends only on the value passed in.
    /// </summary>
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, TestExternalDeviceConnectionResultGeneratedType>
    {
        /// <summary>
        /// Used by both directions and for every unmatched value, so the exception text does not
        /// show which value failed.
        /// </summary>
        private const string NotDefined = "Not defined external device connection type";

        /// <summary>
        /// Returns the generated counterpart of the business result. For example, Timeout gives
        /// TIMEOUT. NoError is mapped like any other member, so a successful test is translated the
        /// same way as a failed one.
        /// </summary>
        protected override TestExternalDeviceConnectionResultGeneratedType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                case TestExternalDeviceConnectionResult.UnkownError:
                    return TestExternalDeviceConnectionResultGeneratedType.UNKNOWN_ERROR;
                case TestExternalDeviceConnectionResult.NoError:
                    return TestExternalDeviceConnectionResultGeneratedType.NO_ERROR;
                case TestExternalDeviceConnectionResult.ConnectionRefused:
                    return TestExternalDeviceConnectionResultGeneratedType.CONNECTION_REFUSED;
                case TestExternalDeviceConnectionResult.NetworkUnreachable:
                    return TestExternalDeviceConnectionResultGeneratedType.NETWORK_UNREACHABLE;
                case TestExternalDeviceConnectionResult.Timeout:
                    return TestExternalDeviceConnectionResultGeneratedType.TIMEOUT;
                case TestExternalDeviceConnectionResult.DeviceError:
                    return TestExternalDeviceConnectionResultGeneratedType.DEVICE_ERROR;
                // Any business value without a case throws here, including a newly added member
                // that has no pair, rather than being sent as an arbitrary result.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Exact inverse of BusinessToService. For example, CONNECTION_REFUSED gives
        /// ConnectionRefused, so a round trip returns the starting member.
        /// </summary>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, TestExternalDeviceConnectionResultGeneratedType value)
        {
            switch (value)
            {
                case TestExternalDeviceConnectionResultGeneratedType.UNKNOWN_ERROR:
                    return TestExternalDeviceConnectionResult.UnkownError;
                case TestExternalDeviceConnectionResultGeneratedType.NO_ERROR:
                    return TestExternalDeviceConnectionResult.NoError;
                case TestExternalDeviceConnectionResultGeneratedType.CONNECTION_REFUSED:
                    return TestExternalDeviceConnectionResult.ConnectionRefused;
                case TestExternalDeviceConnectionResultGeneratedType.NETWORK_UNREACHABLE:
                    return TestExternalDeviceConnectionResult.NetworkUnreachable;
                case TestExternalDeviceConnectionResultGeneratedType.TIMEOUT:
                    return TestExternalDeviceConnectionResult.Timeout;
                case TestExternalDeviceConnectionResultGeneratedType.DEVICE_ERROR:
                    return TestExternalDeviceConnectionResult.DeviceError;
                // Any generated value without a case throws here. An unexpected outcome is never
                // reported as NoError or any other result.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
