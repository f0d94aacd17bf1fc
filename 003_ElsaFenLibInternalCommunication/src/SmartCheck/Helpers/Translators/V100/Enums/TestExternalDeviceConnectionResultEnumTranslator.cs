/*
 * Converts between the business TestExternalDeviceConnectionResult values and the V100
 * TestExternalDeviceConnectionResultType values. BusinessToService and ServiceToBusiness each hold
 * a switch over the same six pairs in the same order, so a result translated out and back keeps
 * its member. Any value without a case raises CommunicationTranslatorException with the NotDefined
 * text.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Class to implement the enum translator for the <see cref="TestExternalDeviceConnectionResult"/> attribute.
    /// </summary>
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, TestExternalDeviceConnectionResultType>
    {
        /// <summary>
        /// Describes the error message text.
        /// </summary>
        private const string NotDefined = "Not defined external device connection type";

        /// <summary>
        /// Translation between business and communication (<see cref="TestExternalDeviceConnectionResult"/> to <see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TestExternalDeviceConnectionResultType"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined external device connection type.</exception>
        protected override TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            // Each case returns directly, so the result depends only on the value. For example,
            // ConnectionRefused returns CONNECTION_REFUSED.
            switch (value)
            {
                // UnkownError pairs with UNKNOWN_ERROR by this label, not by matching spelling.
                // Search for each name as it stands when changing this pair.
                case TestExternalDeviceConnectionResult.UnkownError:
                    return TestExternalDeviceConnectionResultType.UNKNOWN_ERROR;

                // NoError is translated like every other member; nothing here treats it specially
                // or skips it.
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

                // A number cast to TestExternalDeviceConnectionResult that names none of the six
                // cases ends here. It raises an exception rather than being reported as
                // UnkownError or NoError.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Translation between communication and business (<see cref="ElsaFen.LibInternal.Communication.SmartCheckV100.TestExternalDeviceConnectionResultType"/> to <see cref="TestExternalDeviceConnectionResult"/>).
        /// </summary>
        /// <param name="service"><see cref="IEntityTranslatorService"/>.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Translated value.</returns>
        /// <exception cref="CommunicationTranslatorException">Not defined external device connection type.</exception>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, TestExternalDeviceConnectionResultType value)
        {
            // Mirror of BusinessToService. For example, V100 TIMEOUT returns
            // TestExternalDeviceConnectionResult.Timeout, and Timeout sent the other way returns
            // TIMEOUT.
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

                // Uses the same NotDefined text as the other direction, so the message alone does
                // not show which way the translation failed.
                default:
                    // Exception
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
