/*
 * Converts the outcome of an external device connection test between the business enum
 * TestExternalDeviceConnectionResult and the V20210128 service enum, in both directions. Two
 * mirrored switches pair six members by name. Any value without a case throws a
 * CommunicationTranslatorException with the NotDefined message, so an unmapped result is never
 * turned into some other outcome such as NoError.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.TestExternalDeviceConnectionResultType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, ServiceType>
    {
        private const string NotDefined = "Not defined external device connection type";

        protected override ServiceType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            // For example, Timeout maps to TIMEOUT. The numeric values of the two enums are never
            // compared, so they may differ without affecting the result.
            switch (value)
            {
                case TestExternalDeviceConnectionResult.UnkownError:
                    return ServiceType.UNKNOWN_ERROR;

                case TestExternalDeviceConnectionResult.NoError:
                    return ServiceType.NO_ERROR;

                case TestExternalDeviceConnectionResult.ConnectionRefused:
                    return ServiceType.CONNECTION_REFUSED;

                case TestExternalDeviceConnectionResult.NetworkUnreachable:
                    return ServiceType.NETWORK_UNREACHABLE;

                case TestExternalDeviceConnectionResult.Timeout:
                    return ServiceType.TIMEOUT;

                case TestExternalDeviceConnectionResult.DeviceError:
                    return ServiceType.DEVICE_ERROR;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            // Mirror of BusinessToService: each of the six service members returns the business
            // member that maps to it there, so a round trip gives back the starting value. For
            // example, DEVICE_ERROR returns DeviceError.
            switch (value)
            {
                case ServiceType.UNKNOWN_ERROR:
                    return TestExternalDeviceConnectionResult.UnkownError;

                case ServiceType.NO_ERROR:
                    return TestExternalDeviceConnectionResult.NoError;

                case ServiceType.CONNECTION_REFUSED:
                    return TestExternalDeviceConnectionResult.ConnectionRefused;

                case ServiceType.NETWORK_UNREACHABLE:
                    return TestExternalDeviceConnectionResult.NetworkUnreachable;

                case ServiceType.TIMEOUT:
                    return TestExternalDeviceConnectionResult.Timeout;

                case ServiceType.DEVICE_ERROR:
                    return TestExternalDeviceConnectionResult.DeviceError;

                // Any other service value, such as a number cast into the enum that names no
                // member, throws here rather than being read as UnkownError.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
