/*
 * Converts external device connection test results between the business enumeration and the
 * SmartCheck service enumeration, in both directions. Each override is one switch with six
 * explicit cases that mirror the other's, and any other value throws
 * CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult,
        S.TestExternalDeviceConnectionResultType>
    {
        private const string NotDefined = "Not defined external device connection type";

        protected override S.TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service,
            TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                // The business member is spelled UnkownError and the service member UNKNOWN_ERROR.
                // The explicit case pairs them, so matching by name would fail for this member.
                case TestExternalDeviceConnectionResult.UnkownError: return S.TestExternalDeviceConnectionResultType.UNKNOWN_ERROR;
                case TestExternalDeviceConnectionResult.NoError: return S.TestExternalDeviceConnectionResultType.NO_ERROR;
                case TestExternalDeviceConnectionResult.ConnectionRefused: return S.TestExternalDeviceConnectionResultType.CONNECTION_REFUSED;
                case TestExternalDeviceConnectionResult.NetworkUnreachable: return S.TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE;
                case TestExternalDeviceConnectionResult.Timeout: return S.TestExternalDeviceConnectionResultType.TIMEOUT;
                case TestExternalDeviceConnectionResult.DeviceError: return S.TestExternalDeviceConnectionResultType.DEVICE_ERROR;
                // Also hit by an integer cast to the enum that is not one of its six declared
                // members, which C# permits. No such code is turned into UnkownError or NoError.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService: for example, TIMEOUT returns Timeout, and Timeout maps back
        /// to TIMEOUT, so a value survives a round trip unchanged.
        /// </summary>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service,
            S.TestExternalDeviceConnectionResultType value)
        {
            switch (value)
            {
                case S.TestExternalDeviceConnectionResultType.UNKNOWN_ERROR: return TestExternalDeviceConnectionResult.UnkownError;
                case S.TestExternalDeviceConnectionResultType.NO_ERROR: return TestExternalDeviceConnectionResult.NoError;
                case S.TestExternalDeviceConnectionResultType.CONNECTION_REFUSED: return TestExternalDeviceConnectionResult.ConnectionRefused;
                case S.TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE: return TestExternalDeviceConnectionResult.NetworkUnreachable;
                case S.TestExternalDeviceConnectionResultType.TIMEOUT: return TestExternalDeviceConnectionResult.Timeout;
                case S.TestExternalDeviceConnectionResultType.DEVICE_ERROR: return TestExternalDeviceConnectionResult.DeviceError;
                // An unlisted service code is rejected rather than reported as UnkownError, so a
                // result type with no case here shows up as an exception.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
