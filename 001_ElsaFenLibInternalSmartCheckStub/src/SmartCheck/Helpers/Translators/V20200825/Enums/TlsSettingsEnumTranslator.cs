namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    #region Includes

    using System;
    using NhBusinessEntities.BusinessEntities.Details.External;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20200825;
    using Basics.EntityTranslator.Helpers;
    #endregion Includes

    /// <summary>
    /// Implementation of <see cref="IEntityMapperTranslator{TEntity,TService}" /> for the conversions between
    /// the <see cref="TlsSettings" /> business entity and it's service counterpart.
    /// </summary>
    public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, TlsType>
    {
        #region Constants

        /// <summary>
        /// <see cref="String" /> with a description of the <see cref="Exception" /> that is thrown if an
        /// invalid value is sent.
        /// </summary>
        private const string NotDefined = "Not defined tls setting";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Derived implementation of the conversion from the <see cref="TlsSettings" /> to
        /// the <see cref="TlsType" /> enum.
        /// </summary>
        /// <param name="service">
        /// The instance of the <see cref="IEntityTranslatorService" /> used for the conversion.
        /// </param>
        /// <param name="value">
        /// An instance of <see cref="TlsSettings" /> that is to be converted.
        /// </param>
        /// <returns>
        /// An instance of <see cref="TlsType" /> that was converted out of the <paramref name="value" />.
        /// </returns>
        protected override TlsType BusinessToService(IEntityTranslatorService service, TlsSettings value)
        {
            // Only these three encryption modes are supported, and each maps to exactly one
            // contract value in both directions.
            switch (value)
            {
                case TlsSettings.None:
                    return TlsType.NONE;
                case TlsSettings.Ssl:
                    return TlsType.SSL;
                case TlsSettings.StartTls:
                    return TlsType.STARTTLS;
                // An undefined TlsSettings value raises a translation error rather than falling
                // back to NONE, so an unknown mode is never sent to the device as unencrypted.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Derived implementation of the conversion from the <see cref="TlsType" /> to
        /// the <see cref="TlsSettings" /> enum.
        /// </summary>
        /// <param name="service">
        /// The instance of the <see cref="IEntityTranslatorService" /> used for the conversion.
        /// </param>
        /// <param name="value">
        /// An instance of <see cref="TlsType" /> that is to be converted.
        /// </param>
        /// <returns>
        /// An instance of <see cref="TlsSettings" /> that was converted out of the <paramref name="value" />.
        /// </returns>
        protected override TlsSettings ServiceToBusiness(IEntityTranslatorService service, TlsType value)
        {
            // This switch must remain the exact inverse of BusinessToService, so that a setting
            // read back from the device equals the value that was written.
            switch (value)
            {
                case TlsType.NONE:
                    return TlsSettings.None;
                case TlsType.SSL:
                    return TlsSettings.Ssl;
                case TlsType.STARTTLS:
                    return TlsSettings.StartTls;
                // An unknown contract value received from the device raises a translation error
                // instead of being treated as no encryption.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
