/*
 * Translates the result of an external device connection test between the business enumeration and
 * the SmartCheckV20230919 contract type. It uses one stateless switch per direction over the same
 * six pairs, so a value sent out and read back is unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, SmartCheckV20230919.TestExternalDeviceConnectionResultType>
    {
        /// <summary>
        /// Both default branches share this message, which names the connection type but not the
        /// rejected value.
        /// </summary>
        private const string NotDefined = "Not defined external device connection type";

        protected override SmartCheckV20230919.TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            switch (value)
            {
                // The business member is spelled UnkownError and maps to UNKNOWN_ERROR. The
                // inverse case in ServiceToBusiness keeps that pairing.
                case TestExternalDeviceConnectionResult.UnkownError:
                    return SmartCheckV20230919.TestExternalDeviceConnectionResultType.UNKNOWN_ERROR;

                case TestExternalDeviceConnectionResult.NoError:
                    return SmartCheckV20230919.TestExternalDeviceConnectionResultType.NO_ERROR;

                case TestExternalDeviceConnectionResult.ConnectionRefused:
                    return SmartCheckV20230919.TestExternalDeviceConnectionResultType.CONNECTION_REFUSED;

                case TestExternalDeviceConnectionResult.NetworkUnreachable:
                    return SmartCheckV20230919.TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE;

                case TestExternalDeviceConnectionResult.Timeout:
                    return SmartCheckV20230919.TestExternalDeviceConnectionResultType.TIMEOUT;

                case TestExternalDeviceConnectionResult.DeviceError:
                    return SmartCheckV20230919.TestExternalDeviceConnectionResultType.DEVICE_ERROR;

                // Any business value other than the six listed, including an undefined cast
                // integer, throws instead of being sent as some error code.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Reverse mapping: NO_ERROR, for example, returns NoError, and that member converts back
        /// to NO_ERROR.
        /// </summary>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TestExternalDeviceConnectionResultType value)
        {
            switch (value)
            {
                case SmartCheckV20230919.TestExternalDeviceConnectionResultType.UNKNOWN_ERROR:
                    return TestExternalDeviceConnectionResult.UnkownError;

                case SmartCheckV20230919.TestExternalDeviceConnectionResultType.NO_ERROR:
                    return TestExternalDeviceConnectionResult.NoError;

                case SmartCheckV20230919.TestExternalDeviceConnectionResultType.CONNECTION_REFUSED:
                    return TestExternalDeviceConnectionResult.ConnectionRefused;

                case SmartCheckV20230919.TestExternalDeviceConnectionResultType.NETWORK_UNREACHABLE:
                    return TestExternalDeviceConnectionResult.NetworkUnreachable;

                case SmartCheckV20230919.TestExternalDeviceConnectionResultType.TIMEOUT:
                    return TestExternalDeviceConnectionResult.Timeout;

                case SmartCheckV20230919.TestExternalDeviceConnectionResultType.DEVICE_ERROR:
                    return TestExternalDeviceConnectionResult.DeviceError;

                // A contract value without a case here throws CommunicationTranslatorException
                // instead of being folded into UnkownError.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
