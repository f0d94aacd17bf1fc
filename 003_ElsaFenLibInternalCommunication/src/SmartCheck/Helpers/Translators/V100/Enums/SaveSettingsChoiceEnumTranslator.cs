/*
 * Converts the choice of when settings are saved between the business enumeration
 * SaveSettingsChoice and the V100 contract enumeration ItemChoiceType1. The three options
 * (AlwaysSave, DoNotSave and Time) map one to one with same-named members in both directions. Any
 * other value throws CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class SaveSettingsChoiceEnumTranslator : EntityMapperTranslator<SaveSettingsChoice, ItemChoiceType1>
    {
        private const string NotDefined = @"Not defined save settings type";

        /// <inheritdoc/>
        protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, SaveSettingsChoice value)
        {
            // Matching is by member, so the result does not depend on the numeric values behind
            // either enumeration; for example, Time becomes ItemChoiceType1.Time.
            switch (value)
            {
                case SaveSettingsChoice.AlwaysSave:
                    return ItemChoiceType1.AlwaysSave;
                case SaveSettingsChoice.DoNotSave:
                    return ItemChoiceType1.DoNotSave;
                case SaveSettingsChoice.Time:
                    return ItemChoiceType1.Time;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override SaveSettingsChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
        {
            // Inverse mapping: DoNotSave returns DoNotSave. A contract value without a case throws
            // rather than defaulting to one of the three options.
            switch (value)
            {
                case ItemChoiceType1.AlwaysSave:
                    return SaveSettingsChoice.AlwaysSave;
                case ItemChoiceType1.DoNotSave:
                    return SaveSettingsChoice.DoNotSave;
                case ItemChoiceType1.Time:
                    return SaveSettingsChoice.Time;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
