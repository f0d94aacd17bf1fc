namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    #region Includes

    using System;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20200825;
    using Basics.EntityTranslator.Helpers;
    #endregion Includes

    /// <summary>
    /// Implementation of <see cref="IEntityMapperTranslator{TEntity,TService}" /> for the conversions between
    /// the <see cref="TestExternalDeviceConnectionResult" /> business entity and it's service counterpart.
    /// </summary>
    public class TestExternalDeviceConnectionResultEnumTranslator : EntityMapperTranslator<TestExternalDeviceConnectionResult, TestExternalDeviceConnectionResultType>
    {
        #region Constants

        /// <summary>
        /// <see cref="String" /> with a description of the <see cref="Exception" /> that is thrown if an
        /// invalid value is sent.
        /// </summary>
        private const string NotDefined = "Not defined external device connection type";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Derived implementation of the conversion from the
        /// <see cref="TestExternalDeviceConnectionResult" /> to the
        /// <see cref="TestExternalDeviceConnectionResultType" /> enum.
        /// </summary>
        /// <param name="service">
        /// The instance of the <see cref="IEntityTranslatorService" /> used for the conversion.
        /// </param>
        /// <param name="value">
        /// An instance of <see cref="TestExternalDeviceConnectionResult" /> that is to be converted.
        /// </param>
        /// <returns>
        /// An instance of <see cref="TestExternalDeviceConnectionResultType" /> that was converted out of
        /// the <paramref name="value" />.
        /// </returns>
        protected override TestExternalDeviceConnectionResultType BusinessToService(IEntityTranslatorService service, TestExternalDeviceConnectionResult value)
        {
            // The mapping is one to one in both directions, so every contract value has exactly
            // one business counterpart and the other way round.
            switch (value)
            {
                // BadRequest is paired with UNKNOWN_ERROR, which is the one case whose names
                // differ in meaning; ServiceToBusiness returns BadRequest for UNKNOWN_ERROR, so
                // both directions must be changed together.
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

                // Any business result not listed above, including an undefined numeric value,
                // raises a translation error rather than being reported as UNKNOWN_ERROR.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Derived implementation of the conversion from the
        /// <see cref="TestExternalDeviceConnectionResultType" /> to the
        /// <see cref="TestExternalDeviceConnectionResult" /> enum.
        /// </summary>
        /// <param name="service">
        /// The instance of the <see cref="IEntityTranslatorService" /> used for the conversion.
        /// </param>
        /// <param name="value">
        /// An instance of <see cref="TestExternalDeviceConnectionResultType" /> that is to be converted.
        /// </param>
        /// <returns>
        /// An instance of <see cref="TestExternalDeviceConnectionResult" /> that was converted out of
        /// the <paramref name="value" />.
        /// </returns>
        protected override TestExternalDeviceConnectionResult ServiceToBusiness(IEntityTranslatorService service, TestExternalDeviceConnectionResultType value)
        {
            // This switch is the inverse of BusinessToService, and changing a pairing on one side
            // only would make round trips return a different result.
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

                // An unrecognised contract value coming from the device raises a translation
                // error; it is not turned into BadRequest.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
