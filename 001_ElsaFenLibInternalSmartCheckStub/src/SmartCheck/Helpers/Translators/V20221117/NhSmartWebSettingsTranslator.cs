/*
 * Copies the web settings' automatic logout time between the business entity and the V20221117
 * service type by direct assignment, in both directions, without calling the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSmartWebSettingsTranslator : EntityMapperTranslator<NhSmartWebSettings, SmartCheckV20221117.SmartWebSettingsType>
    {
        protected override SmartCheckV20221117.SmartWebSettingsType BusinessToService(IEntityTranslatorService service, NhSmartWebSettings value)
        {
            try
            {
                // No conversion or range check is applied, so the logout time reaches the service
                // type unchanged. A null value throws NullReferenceException, which the catch
                // rethrows as a CommunicationTranslatorException.
                return new SmartCheckV20221117.SmartWebSettingsType
                {
                    AutomaticLogoutTime = value.AutomaticLogoutTime
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmartWebSettings)}", ex);
            }
        }

        protected override NhSmartWebSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SmartWebSettingsType value)
        {
            try
            {
                return new NhSmartWebSettings
                {
                    AutomaticLogoutTime = value.AutomaticLogoutTime
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.SmartWebSettingsType)}", ex);
            }
        }
    }
}
