/*
 * Copies the logbook entry count of the storage settings between the business entity and the
 * service StorageSettingsType, in both directions. Any exception raised while reading the source
 * is rethrown as a CommunicationTranslatorException that names the source type and keeps the
 * original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhStorageSettings"/>
    /// </summary>
    public class NhStorageSettingsTranslator :
        EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override StorageSettingsType BusinessToService(
            IEntityTranslatorService service,
            NhStorageSettings value)
        {
            try
            {
                // NumberOfLogbookEntries is copied without a range check, so a value such as zero
                // passes through unchanged.
                return new StorageSettingsType()
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries,
                };
            }
            catch (Exception e)
            {
                // A null value throws when NumberOfLogbookEntries is read and is reported here
                // with the business type name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhStorageSettings)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhStorageSettings ServiceToBusiness(
            IEntityTranslatorService service,
            StorageSettingsType value)
        {
            try
            {
                // This is the exact reverse of the forward mapping, so a round trip keeps the same
                // count.
                return new NhStorageSettings()
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries,
                };
            }
            catch (Exception e)
            {
                // In this direction the message names StorageSettingsType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(StorageSettingsType)), e);
            }
        }
    }
}
