/*
 * Copies version information, a comment, a name and a value, between the business NhVersionInfo
 * and the service VersionInfoType. Both directions assign the three fields as they are and do not
 * use the translator service. Any exception is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Maps NhVersionInfo to and from VersionInfoType.
    /// </summary>
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhVersionInfo to translate to VersionInfoType.</param>
        /// <returns>The translated value.</returns>
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
                // The three fields are assigned without conversion, so null or empty values pass
                // through unchanged.
                return new VersionInfoType
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                 };
            }
            catch (Exception xException)
            {
                // Only a failure from reading the members of value can reach this catch, for
                // example when value is null.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhVersionInfo)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The VersionInfoType to translate to NhVersionInfo.</param>
        /// <returns>The translated value.</returns>
        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
                // This is the exact mirror of BusinessToService, so the three fields survive a
                // round trip unchanged.
                return new NhVersionInfo
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                 };
            }
            catch (Exception xException)
            {
                // The message names VersionInfoType as the source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(VersionInfoType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
