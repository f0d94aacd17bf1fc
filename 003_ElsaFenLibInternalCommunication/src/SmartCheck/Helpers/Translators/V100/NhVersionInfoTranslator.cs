namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Exceptions;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.Communication.SmartCheckV100;
    using LibInternal.NhBusinessEntities.BusinessEntities;

    /// <summary>
    /// Maps version entries one to one between the business and service types. All three fields are
    /// copied as references with no validation, so null strings pass through unchanged.
    /// </summary>
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        /// <summary>
        /// Translates the <see cref="NhVersionInfo"/> to <see cref="VersionInfoType"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The service representation of the given business type.</returns>
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            // The only likely failure inside this block is a null value. It is reported as a
            // translation error for NhVersionInfo rather than as a NullReferenceException.
            try
            {
                return new VersionInfoType()
                           {
                               Comment = value.Comment,
                               Name = value.Name,
                               Value = value.Value
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhVersionInfo)), ex);
            }
        }

        /// <summary>
        /// Translates the <see cref="VersionInfoType"/> to <see cref="NhVersionInfo"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The business representation of the given service type.</returns>
        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            // Symmetric with the other direction, so a round trip preserves Comment, Name and
            // Value exactly.
            try
            {
                return new NhVersionInfo()
                           {
                               Comment = value.Comment,
                               Name = value.Name,
                               Value = value.Value
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(VersionInfoType)), ex);
            }
        }
    }
}
