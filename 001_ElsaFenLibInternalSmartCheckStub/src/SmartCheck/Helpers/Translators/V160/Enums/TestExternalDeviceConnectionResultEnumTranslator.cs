/*
 * Converts the result of an external device connection test between the business
 * TestExternalDeviceConnectionResult and the V160 TestExternalDeviceConnectionResultType, with one
 * switch for each direction. The six pairs are mirrored in both switches, so a round trip keeps
 * the value. Any other value throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV160;

    /// <summary>
    /// SmartCheckV160 is imported, yet the service enumeration is still written with its full
    /// namespace in the base type and in every case, so each line names its type explicitly.
    /// </summary>
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType>
    {
        /// <summary>
        /// Both directions use this message, so it does not show which side held the unknown value.
        /// </summary>
        private const string NotDefined = "Not defined external device connection type";

        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                // The business member UnkownError pairs with UNKNOWN_ERROR. NoError, the success
                // result, is translated like any other member rather than being handled
                // separately.
                case TestExternalDeviceConnectionResult.UnkownError:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.UNKNOWN_ERROR;
                case TestExternalDeviceConnectionResult.NoError:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.NO_ERROR;
                case TestExternalDeviceConnectionResult.ConnectionRefused:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.CONNECTION_REFUSED;
                case TestExternalDeviceConnectionResult.NetworkUnreachable:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE;
                case TestExternalDeviceConnectionResult.Timeout:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.TIMEOUT;
                case TestExternalDeviceConnectionResult.DeviceError:
                    return ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.DEVICE_ERROR;
                // A business result outside these six throws instead of being reported as
                // UNKNOWN_ERROR. An example is an integer cast that matches no listed member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Reverse lookup: each of the six service results maps back to its business member, for
        /// example TIMEOUT to Timeout.
        /// </summary>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.UNKNOWN_ERROR:
                    return TestExternalDeviceConnectionResult.UnkownError;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.NO_ERROR:
                    return TestExternalDeviceConnectionResult.NoError;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.CONNECTION_REFUSED:
                    return TestExternalDeviceConnectionResult.ConnectionRefused;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE:
                    return TestExternalDeviceConnectionResult.NetworkUnreachable;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.TIMEOUT:
                    return TestExternalDeviceConnectionResult.Timeout;
                case ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.TestExternalDeviceConnectionResultType.DEVICE_ERROR:
                    return TestExternalDeviceConnectionResult.DeviceError;
                // An unrecognised service result also throws rather than becoming UnkownError.
                // Callers must therefore handle this exception as well as the error members.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
