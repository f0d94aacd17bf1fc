/*
 * Carries the number of logbook entries between the storage settings business entity and its
 * service counterpart, in both directions. The value is assigned directly, without the translator
 * service. Any exception, such as one from a null input, is rethrown as a
 * CommunicationTranslatorException that keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator from  NhStorageSettings to StorageSettingsType
    /// </summary>
    [CommunicationMapHelper]
    public class NhStorageSettingsTranslator :
        EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
    {
        /// <summary>
        /// Translator of StorageSettingsType &lt;-&gt; NhStorageSettings
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value</returns>
        protected override StorageSettingsType BusinessToService(
                                                     IEntityTranslatorService service,
                                                     NhStorageSettings value)
        {
            // A null value throws while the initializer reads it, and the catch below turns that
            // into a CommunicationTranslatorException.
            try
            {
                // NumberOfLogbookEntries is the only field mapped. Any other member of the service
                // type keeps its default value from construction.
                return new StorageSettingsType
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStorageSettings)}",
                                                           ex);
            }
        }

        /// <summary>
        /// Basic translator of StorageSettingsType &lt;-&gt; NhStorageSettings
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">SOAP value</param>
        /// <returns>Business value</returns>
        protected override NhStorageSettings ServiceToBusiness(
                                                     IEntityTranslatorService service,
                                                     StorageSettingsType value)
        {
            try
            {
				// The count is copied back as is, so a round trip preserves it exactly. No range
				// check is applied in either direction.
				return new NhStorageSettings
				{
					NumberOfLogbookEntries = value.NumberOfLogbookEntries
				};
			}
			catch (Exception ex)
            {
                // The message names the service type, so the direction that failed can be told
                // from the error alone.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StorageSettingsType)}",
                                                           ex);
            }
        }
    }
}
