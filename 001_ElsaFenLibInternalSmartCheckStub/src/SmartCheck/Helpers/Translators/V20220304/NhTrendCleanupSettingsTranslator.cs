/*
 * Converts trend cleanup settings between NhTrendCleanupSettings and TrendCleanupSettingsType.
 * Each of the four age brackets is converted by the translator service. The one-hour bracket uses
 * the hour-specific pair of types, matching NhTrendCleanupHourTranslator. The day, week and
 * four-week brackets use the pair matching NhTrendCleanupTranslator. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTrendCleanupSettingsTranslator : EntityMapperTranslator<NhTrendCleanupSettings, TrendCleanupSettingsType>
    {
        /// <inheritdoc />
        protected override TrendCleanupSettingsType BusinessToService(IEntityTranslatorService service, NhTrendCleanupSettings value)
        {
            try
            {
                // Each bracket's target type selects the translation. OlderThanOneHour must use
                // TrendCleanupHourType, while the other three share TrendCleanupType. None is
                // null-checked before it is passed to the service.
                var result = new TrendCleanupSettingsType
                {
                    OlderThanFourWeeks = service.Translate<TrendCleanupType>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<TrendCleanupHourType>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<TrendCleanupType>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<TrendCleanupType>(value.OlderThanOneWeek),
                };
                return result;
            }
            catch (Exception e)
            {
                // This also catches errors raised in any of the four nested translations.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupSettings)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendCleanupSettings ServiceToBusiness(IEntityTranslatorService service, TrendCleanupSettingsType value)
        {
            try
            {
                // The reverse mapping uses NhTrendCleanupHour for the hour bracket and
                // NhTrendCleanup for the others, mirroring the outgoing types.
                var result = new NhTrendCleanupSettings
                {
                    OlderThanFourWeeks = service.Translate<NhTrendCleanup>(value.OlderThanFourWeeks),
                    OlderThanOneHour = service.Translate<NhTrendCleanupHour>(value.OlderThanOneHour),
                    OlderThanOneDay = service.Translate<NhTrendCleanup>(value.OlderThanOneDay),
                    OlderThanOneWeek = service.Translate<NhTrendCleanup>(value.OlderThanOneWeek)
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupSettingsType)}", e);
            }
        }
    }
}
