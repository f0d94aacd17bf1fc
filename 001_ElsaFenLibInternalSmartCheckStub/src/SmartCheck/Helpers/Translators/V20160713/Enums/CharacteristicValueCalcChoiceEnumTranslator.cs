/*
 * Converts a characteristic-value calculation choice between the business enum
 * CharacteristicValueCalcChoice and the service enum ItemChoiceType2, in both directions. Each
 * direction is a switch that names every one of the 18 supported members and returns its
 * counterpart, so a value that goes out and comes back keeps its meaning. Any value that neither
 * switch names throws CommunicationTranslatorException rather than falling back to a default
 * choice. The two enums differ only in the casing of a few member names.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// Define the CharacteristicValueCalcChoice translation.
    /// </summary>
    public class CharacteristicValueCalcChoiceEnumTranslator : EntityMapperTranslator<CharacteristicValueCalcChoice, SmartCheckV20160713.ItemChoiceType2>
    {
        /// <summary>
        /// Both switches throw with this same text, so the message alone tells neither which
        /// direction failed nor which value caused it.
        /// </summary>
        private const string NotDefined = "Not defined characteristic value choice";

        /// <summary>
        /// Translate from business to service the CharacteristicValueCalcChoice.
        /// </summary>
        /// <param name="service">Interface IEntityTranslatorService</param>
        /// <param name="value">The CharacteristicValueCalcChoice value to translate</param>
        /// <returns>Return service type ItemChoiceType2</returns>
        protected override SmartCheckV20160713.ItemChoiceType2 BusinessToService(IEntityTranslatorService service, CharacteristicValueCalcChoice value)
        {
            // Members are matched by name rather than by casting the underlying integer. This lets
            // the two enums differ in declaration order or numeric values without breaking the
            // mapping.
            switch (value)
            {
                case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                    return SmartCheckV20160713.ItemChoiceType2.CalculatedCharacteristicValue;
                case CharacteristicValueCalcChoice.CarpetLevel:
                    return SmartCheckV20160713.ItemChoiceType2.CarpetLevel;
                case CharacteristicValueCalcChoice.ConditionGuard:
                    return SmartCheckV20160713.ItemChoiceType2.ConditionGuard;
                case CharacteristicValueCalcChoice.Crestfactor:
                    return SmartCheckV20160713.ItemChoiceType2.Crestfactor;
                // The service enum spells this member DC in capitals. The same applies to ISO10816
                // and VDI3836 below, so the target names cannot be copied verbatim from the
                // business enum.
                case CharacteristicValueCalcChoice.Dc:
                    return SmartCheckV20160713.ItemChoiceType2.DC;
                case CharacteristicValueCalcChoice.Iso10816:
                    return SmartCheckV20160713.ItemChoiceType2.ISO10816;
                case CharacteristicValueCalcChoice.Peak:
                    return SmartCheckV20160713.ItemChoiceType2.Peak;
                // Casing differs the other way here: the business member Peak2Peak becomes the
                // service member Peak2peak, with a lower-case p.
                case CharacteristicValueCalcChoice.Peak2Peak:
                    return SmartCheckV20160713.ItemChoiceType2.Peak2peak;
                case CharacteristicValueCalcChoice.PeriodicValue:
                    return SmartCheckV20160713.ItemChoiceType2.PeriodicValue;
                case CharacteristicValueCalcChoice.SpectralRms:
                    return SmartCheckV20160713.ItemChoiceType2.SpectralRms;
                case CharacteristicValueCalcChoice.TimeSignalRms:
                    return SmartCheckV20160713.ItemChoiceType2.TimeSignalRms;
                case CharacteristicValueCalcChoice.Trigger:
                    return SmartCheckV20160713.ItemChoiceType2.Trigger;
                case CharacteristicValueCalcChoice.Vdi3836:
                    return SmartCheckV20160713.ItemChoiceType2.VDI3836;
                case CharacteristicValueCalcChoice.Validator:
                    return SmartCheckV20160713.ItemChoiceType2.Validator;
                case CharacteristicValueCalcChoice.WellhausenCounts:
                    return SmartCheckV20160713.ItemChoiceType2.WellhausenCounts;
                // A member added to either enum must get a case in this switch and in
                // ServiceToBusiness. Otherwise a round trip for that value ends in the exception
                // below instead of returning the value.
                case CharacteristicValueCalcChoice.ChannelMonitor:
                    return SmartCheckV20160713.ItemChoiceType2.ChannelMonitor;
                case CharacteristicValueCalcChoice.LoadDurationDistribution:
                    return SmartCheckV20160713.ItemChoiceType2.LoadDurationDistribution;
                case CharacteristicValueCalcChoice.RainflowCount:
                    return SmartCheckV20160713.ItemChoiceType2.RainflowCount;
                // Reached by any CharacteristicValueCalcChoice member not listed above, and by an
                // undefined integer cast to the enum, such as (CharacteristicValueCalcChoice)999.
                // Throwing here means an unmapped value never turns silently into some other
                // service choice.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }


        /// <summary>
        /// Translate from service to business the CharacteristicValueCalcChoice.
        /// </summary>
        /// <param name="service">Interface IEntityTranslatorService</param>
        /// <param name="value">The ItemChoiceType2 value to translate</param>
        /// <returns>Return business type CharacteristicValueCalcChoice</returns>
        protected override CharacteristicValueCalcChoice ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.ItemChoiceType2 value)
        {
            // This switch mirrors BusinessToService case for case. For example, Peak2Peak goes out
            // as Peak2peak and comes back as Peak2Peak, and Dc goes out as DC and comes back as
            // Dc.
            switch (value)
            {
                case SmartCheckV20160713.ItemChoiceType2.CalculatedCharacteristicValue:
                    return CharacteristicValueCalcChoice.CalculatedCharacteristicValue;
                case SmartCheckV20160713.ItemChoiceType2.CarpetLevel:
                    return CharacteristicValueCalcChoice.CarpetLevel;
                case SmartCheckV20160713.ItemChoiceType2.ConditionGuard:
                    return CharacteristicValueCalcChoice.ConditionGuard;
                case SmartCheckV20160713.ItemChoiceType2.Crestfactor:
                    return CharacteristicValueCalcChoice.Crestfactor;
                // The upper-case DC from the service maps back to the business spelling Dc.
                // ISO10816 and VDI3836 below are handled the same way.
                case SmartCheckV20160713.ItemChoiceType2.DC:
                    return CharacteristicValueCalcChoice.Dc;
                case SmartCheckV20160713.ItemChoiceType2.ISO10816:
                    return CharacteristicValueCalcChoice.Iso10816;
                case SmartCheckV20160713.ItemChoiceType2.Peak:
                    return CharacteristicValueCalcChoice.Peak;
                // The lower-case-p service name Peak2peak maps back to the business member
                // Peak2Peak.
                case SmartCheckV20160713.ItemChoiceType2.Peak2peak:
                    return CharacteristicValueCalcChoice.Peak2Peak;
                case SmartCheckV20160713.ItemChoiceType2.PeriodicValue:
                    return CharacteristicValueCalcChoice.PeriodicValue;
                case SmartCheckV20160713.ItemChoiceType2.SpectralRms:
                    return CharacteristicValueCalcChoice.SpectralRms;
                case SmartCheckV20160713.ItemChoiceType2.TimeSignalRms:
                    return CharacteristicValueCalcChoice.TimeSignalRms;
                case SmartCheckV20160713.ItemChoiceType2.Trigger:
                    return CharacteristicValueCalcChoice.Trigger;
                case SmartCheckV20160713.ItemChoiceType2.VDI3836:
                    return CharacteristicValueCalcChoice.Vdi3836;
                case SmartCheckV20160713.ItemChoiceType2.Validator:
                    return CharacteristicValueCalcChoice.Validator;
                case SmartCheckV20160713.ItemChoiceType2.WellhausenCounts:
                    return CharacteristicValueCalcChoice.WellhausenCounts;
                case SmartCheckV20160713.ItemChoiceType2.ChannelMonitor:
                    return CharacteristicValueCalcChoice.ChannelMonitor;
                case SmartCheckV20160713.ItemChoiceType2.LoadDurationDistribution:
                    return CharacteristicValueCalcChoice.LoadDurationDistribution;
                case SmartCheckV20160713.ItemChoiceType2.RainflowCount:
                    return CharacteristicValueCalcChoice.RainflowCount;
                // Any ItemChoiceType2 value not named above lands here and throws, so the business
                // side never receives a choice this translator has not mapped explicitly.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
