/*
 * Maps device storage settings in both directions by copying the number of logbook entries. It is
 * the only field carried. Failures are wrapped in CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhStorageSettingsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhStorageSettings, StorageSettingsType>
    {
        #region Overrides of EntityMapperTranslator

        protected override StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
        {
            try
            {
                // NumberOfLogbookEntries is passed through unchanged, so no range or minimum is
                // enforced at this layer. A null input throws on the property read and is wrapped
                // by the catch.
                return new StorageSettingsType
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhStorageSettings)), ex);
            }
        }

        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, StorageSettingsType value)
        {
            try
            {
                // Reverse direction, again copying the entry count as is. The error message names
                // StorageSettingsType.
                return new NhStorageSettings
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(StorageSettingsType)), ex);
            }
        }

        #endregion
    }
}
