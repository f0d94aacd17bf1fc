/*
 * Maps storage settings between NhStorageSettings and StorageSettingsType. The only field,
 * NumberOfLogbookEntries, is copied unchanged in each direction. Exceptions are wrapped in
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities.Details.Device;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhStorageSettingsTranslator</summary>
    public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
    {
        /// <inheritdoc />
        protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
        {
            try
            {
                // NumberOfLogbookEntries is copied as is, without any range check.
                return new StorageSettingsType
                {NumberOfLogbookEntries = value.NumberOfLogbookEntries};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStorageSettings)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
        {
            try
            {
                // The value is copied back unchanged, so a round trip keeps the same entry count.
                return new NhStorageSettings
                {NumberOfLogbookEntries = value.NumberOfLogbookEntries};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StorageSettingsType)}", e);
            }
        }
    }
}
