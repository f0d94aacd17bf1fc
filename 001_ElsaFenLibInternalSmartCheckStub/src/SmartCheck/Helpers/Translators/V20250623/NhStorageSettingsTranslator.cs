/*
 * Converts storage settings between NhStorageSettings and the V20250623 StorageSettingsType. The
 * only data carried is the number of logbook entries, which is copied unchanged in each direction.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhStorageSettingsTranslator : EntityMapperTranslator<NhStorageSettings, SmartCheckStub.SmartCheckV20250623.StorageSettingsType>
    {
        /// <summary>
        /// The service argument is not used, since no nested member needs its own translation.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.StorageSettingsType()
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (Exception exception)
            {
                // The message names the business type. The original exception, for example one
                // from a null value, is kept as the inner cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStorageSettings)), exception);
            }
        }

        /// <summary>
        /// The reverse direction follows the same pattern, with the service type named in the error
        /// message.
        /// </summary>
        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.StorageSettingsType value)
        {
            try
            {
                return new NhStorageSettings()
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.StorageSettingsType)), exception);
            }
        }
    }
}
