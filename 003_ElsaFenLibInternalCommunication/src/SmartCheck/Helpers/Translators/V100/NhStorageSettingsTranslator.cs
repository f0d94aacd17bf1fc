/*
 * Copies the logbook entry count between NhStorageSettings and StorageSettingsType. It is the only
 * field either translation touches, and the translator service invokes both overrides through the
 * EntityMapperTranslator base.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
    {
        protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
        {
            try
            {
                // The count is assigned directly with no range check, so whatever number the
                // source holds reaches the target.
                return new StorageSettingsType
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (System.Exception e)
            {
                // Any failure, such as reading from a null value, becomes
                // CommunicationTranslatorException naming NhStorageSettings.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStorageSettings)), e);
            }
        }

        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
        {
            try
            {
                return new NhStorageSettings
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (System.Exception e)
            {
                // The service-to-business direction wraps failures the same way, naming
                // StorageSettingsType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StorageSettingsType)), e);
            }
        }
    }
}
