namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        /// <summary>
        /// Translates a Business Entity into a Service Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Business Entity.</param>
        /// <returns>The Service Entity which represents the service data.</returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override VersionInfoType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhVersionInfo value)
        {
            // Only strings are copied, so this can fail only if value itself is null. The try
            // keeps the error contract the same as in the other translators.
            try
            {
                // Comment, Name and Value are passed through unchanged, so null or empty strings
                // stay as they are.
                return new VersionInfoType
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                // Callers can rely on a CommunicationTranslatorException whatever the cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhVersionInfo)}", ex);
            }
        }

        /// <summary>
        /// Translates a Service Entity into a Business Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Service Entity.</param>
        /// <returns>
        /// The Business Entity which represents the business data.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override NhVersionInfo ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, VersionInfoType value)
        {
            // The mapping mirrors BusinessToService, so a round trip keeps all three fields.
            try
            {
                return new NhVersionInfo
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                // The message names the service type to show which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VersionInfoType)}", ex);
            }
        }
    }
}
