/*
 * Converts a single save setting between NhSaveSettingsType and SaveSettingsType. The setting is a
 * choice: ItemElementName says which kind it is, and the switch on it decides how Item is
 * converted. Both directions translate the discriminator between SaveSettingsChoice and
 * ItemChoiceType2 through IEntityTranslatorService.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // For Time, Item is translated as a repetition to RepetitionType, the type
                // NhRepetitionTranslator produces. For Rotations and DoNotSave, Item is assigned
                // unchanged. Any other choice value reaches the default branch.
                switch (value.ItemElementName)
                {
                    case Basics.Enumerations.SaveSettingsChoice.Time:
                        return new SaveSettingsType
                        {
                            Item = service.Translate<RepetitionType>(value.Item),
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName),
                        };
                    case Basics.Enumerations.SaveSettingsChoice.Rotations:
                    case Basics.Enumerations.SaveSettingsChoice.DoNotSave:
                        return new SaveSettingsType
                        {
                            Item = value.Item,
                            ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName),
                        };
                    // The surrounding catch catches this exception. The caller therefore receives
                    // the outer "Cannot translate" exception, with this "No choice" exception as
                    // its inner exception.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSaveSettingsType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettingsType)}", ex);
            }
        }

        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                // This mirrors the forward switch. Time converts Item back to NhRepetition,
                // Rotations and DoNotSave pass Item through, and any other ItemChoiceType2 value
                // falls to the default branch, which is wrapped the same way.
                switch (value.ItemElementName)
                {
                    case ItemChoiceType2.Time:
                        return new NhSaveSettingsType()
                        {
                            Item = service.Translate<NhRepetition>(value.Item),
                            ItemElementName = service.Translate<Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName),
                        };
                    // For example, a SaveSettingsType with ItemElementName Rotations yields an
                    // NhSaveSettingsType holding the same Item value and the translated Rotations
                    // choice.
                    case ItemChoiceType2.Rotations:
                    case ItemChoiceType2.DoNotSave:

                        return new NhSaveSettingsType()
                        {
                            Item = value.Item,
                            ItemElementName = service.Translate<Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName),
                        };
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(SaveSettingsType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettingsType)}", ex);
            }
        }
    }
}
