namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    using System;
    using Basics.Interfaces.EntityTranslator;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

    /// <summary>
    /// Translator of <see cref="NhSmtpSettings"/>.
    /// </summary>
    public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SmartCheckV20220304.SMTPType> {
        /// <summary>
        /// Translate from <see cref="NhSmtpSettings"/> to <see cref="SmartCheckV20220304.SMTPType"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="SmartCheckV20220304.SMTPType"/>.</returns>
        protected override SmartCheckV20220304.SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value) {
            // A null value throws inside the try, so callers get a
            // CommunicationTranslatorException rather than a NullReferenceException. TLS goes
            // through the translator service, so a failure in the TLS translator is wrapped here
            // too.
            try {
                return new SmartCheckV20220304.SMTPType {
                    Password = value.Password,
                    User = value.User,
                    TLS = service.Translate<SmartCheckV20220304.TlsType>(value.TLS),
                    Sender = value.Sender
                };
            } catch (Exception argEx) {
                // The message names only the source type; the cause stays available as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSmtpSettings)), argEx);
            }
        }

        /// <summary>
        /// Translate from <see cref="SmartCheckV20220304.SMTPType"/> to <see cref="NhSmtpSettings"/>.
        /// </summary>
        /// <param name="service">Reference to services.</param>
        /// <param name="value">Value to translate.</param>
        /// <returns>Instance of <see cref="NhSmtpSettings"/>.</returns>
        protected override NhSmtpSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.SMTPType value) {
            // Mirror of BusinessToService: the same fields are copied one to one, and TLS goes
            // back through the service.
            try {
                return new NhSmtpSettings {
                    Password = value.Password,
                    User = value.User,
                    TLS = service.Translate<TlsSettings>(value.TLS),
                    Sender = value.Sender
                };
            } catch (Exception argEx) {
                // Any failure, including a null value or a failing TLS translation, is rethrown
                // under this single exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20220304.SMTPType)), argEx);
            }
        }
    }
}
