/*
 * Copies the one storage setting, NumberOfLogbookEntries, between the business entity and the V160
 * service type in both directions. The number passes through unchanged, so a round trip returns
 * the same count. Each method builds a new target object and rethrows any failure as a
 * CommunicationTranslatorException with the cause as the inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhStorageSettings"/></item>
    /// <item>To the service type <see cref="StorageSettingsType"/></item>
    /// </list>
    /// </summary>
    public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhStorageSettings"/>)}.</exception>
        protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
        {
            // The entry count is copied as-is, so 50 stays 50. A null value throws on the read and
            // is wrapped by the catch below.
            try
            {
                // Return translated type
                return new StorageSettingsType
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStorageSettings)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="StorageSettingsType"/>)}.</exception>
        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
        {
            // Mirrors the mapping above, so the count is the same after business to service to
            // business.
            try
            {
                // Return translated type
                return new NhStorageSettings
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StorageSettingsType)}", exception);
            }
        }

        #endregion
    }
}
