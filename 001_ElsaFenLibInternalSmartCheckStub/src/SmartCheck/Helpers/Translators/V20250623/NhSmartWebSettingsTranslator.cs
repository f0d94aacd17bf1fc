/*
 * Carries AutomaticLogoutTime, the only mapped member, between NhSmartWebSettings and
 * SmartWebSettingsType in both directions without conversion.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSmartWebSettingsTranslator : EntityMapperTranslator<NhSmartWebSettings, SmartWebSettingsType>
    {
        #region IEntityMapperTranslatorBase<NhSmartWebSettings, SmartWebSettingsType> Members

        protected override SmartWebSettingsType BusinessToService(IEntityTranslatorService service, NhSmartWebSettings value)
        {
            try
            {
                // The value is assigned as is, so both sides must hold it in compatible types. No
                // Specified flag is set here, so this mapping gives no separate marker for an
                // absent value.
                return new SmartWebSettingsType(){AutomaticLogoutTime = value.AutomaticLogoutTime};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSmartWebSettings)), exception);
            }
        }

        protected override NhSmartWebSettings ServiceToBusiness(IEntityTranslatorService service, SmartWebSettingsType value)
        {
            try
            {
                // Any exception, including one from a null argument, is rethrown wrapped with
                // SmartWebSettingsType in the message.
                return new NhSmartWebSettings(){AutomaticLogoutTime = value.AutomaticLogoutTime};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartWebSettingsType)), exception);
            }
        }

        #endregion
    }
}
