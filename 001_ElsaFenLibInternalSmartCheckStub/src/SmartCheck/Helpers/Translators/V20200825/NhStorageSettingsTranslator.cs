/*
 * Copies NumberOfLogbookEntries between NhStorageSettings and the SCv20200825 StorageSettingsType,
 * in both directions. Any exception raised while building the result is rethrown as a
 * CommunicationTranslatorException that keeps the original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhStorageSettingsTranslator :EntityMapperTranslator<NhStorageSettings, SCv20200825.StorageSettingsType>
    {
        protected override SCv20200825.StorageSettingsType BusinessToService(IEntityTranslatorService service, NhStorageSettings value)
        {
            try
            {
                // The count is copied without a range check, so zero or any other value passes
                // through as it is.
                var result = new SCv20200825.StorageSettingsType
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries,
                };
                
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStorageSettings)}", e);
            }
        }

        protected override NhStorageSettings ServiceToBusiness(IEntityTranslatorService service, SCv20200825.StorageSettingsType value)
        {
            try
            {
                var result = new NhStorageSettings
                {
                    NumberOfLogbookEntries = value.NumberOfLogbookEntries,
                };
                
                return result;
            }
            catch (Exception e)
            {
                // The message names the type being read in each direction, which shows which way a
                // failure happened.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.StorageSettingsType)}",e);
            }
        }
    }
}
