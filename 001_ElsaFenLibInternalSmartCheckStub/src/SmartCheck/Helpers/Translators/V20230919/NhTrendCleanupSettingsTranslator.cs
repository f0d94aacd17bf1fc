/*
 * Converts the trend cleanup settings, one cleanup rule per age bracket, between the business
 * entity and the SmartCheck V20230919 service type. Each of the four brackets is delegated to the
 * shared translator service. The one-hour bracket uses the hour-specific type, while the one-day,
 * one-week and four-week brackets share the general cleanup type. A failure in any nested
 * translation is rethrown as CommunicationTranslatorException naming the settings type, with the
 * nested exception kept inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using System;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhBusinessEntities.Details.Device.NhTrendCleanupSettings, SmartCheckV20230919.TrendCleanupSettingsType>
    {
        protected override SmartCheckV20230919.TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.Device.NhTrendCleanupSettings value)
        {
            try
            {
                // Each bracket is passed to the service with no null check here. The four
                // translations run in the order written, so the first one that fails ends the
                // whole conversion.
                var result = new SmartCheckV20230919.TrendCleanupSettingsType
                {
                    OlderThanFourWeeks = service.Translate<SmartCheckV20230919.TrendCleanupType>(value.OlderThanFourWeeks),

                    OlderThanOneHour = service.Translate<SmartCheckV20230919.TrendCleanupHourType>(value.OlderThanOneHour),

                    OlderThanOneDay = service.Translate<SmartCheckV20230919.TrendCleanupType>(value.OlderThanOneDay),

                    OlderThanOneWeek = service.Translate<SmartCheckV20230919.TrendCleanupType>(value.OlderThanOneWeek)
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.Device.NhTrendCleanupSettings)),
                    exception);
            }
        }

        protected override NhBusinessEntities.Details.Device.NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TrendCleanupSettingsType value)
        {
            try
            {
                // OlderThanOneHour must map to NhTrendCleanupHour, not NhTrendCleanup, to match
                // the hour-specific service type requested in the method above.
                var result = new NhBusinessEntities.Details.Device.NhTrendCleanupSettings
                {
                    OlderThanFourWeeks = service.Translate<NhBusinessEntities.Details.Device.NhTrendCleanup>(value.OlderThanFourWeeks),

                    OlderThanOneHour = service.Translate<NhBusinessEntities.Details.Device.NhTrendCleanupHour>(value.OlderThanOneHour),

                    OlderThanOneDay = service.Translate<NhBusinessEntities.Details.Device.NhTrendCleanup>(value.OlderThanOneDay),

                    OlderThanOneWeek = service.Translate<NhBusinessEntities.Details.Device.NhTrendCleanup>(value.OlderThanOneWeek)
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckV20230919.TrendCleanupSettingsType)),
                    exception);
            }
        }
    }
}
