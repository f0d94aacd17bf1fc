/*
 * Converts one save setting between the business entity and the contract type by branching on its
 * choice value. For Time, the Item is itself a repetition and goes through the shared service,
 * whose types match NhRepetitionTranslator. For DoNotSave and AlwaysSave, Item is copied
 * unchanged. In every handled branch the choice itself is translated between SaveSettingsChoice
 * and ItemChoiceType2. Any other choice is rejected, and all exceptions leave as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Item holds a different kind of value per choice: a nested repetition for Time, and a raw
    /// value for DoNotSave and AlwaysSave.
    /// </summary>
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        #region Protected methods

        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service,
                                                              NhSaveSettingsType value)
        {
            try
            {
                // Time is tested first because only Time needs Item converted. For example, a Time
                // entry with an NhRepetition in Item leaves with a RepetitionType in Item.
                if (value.ItemElementName == SaveSettingsChoice.Time)
                {
                    return new SaveSettingsType
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                    };
                }
                else if (value.ItemElementName == SaveSettingsChoice.DoNotSave ||
                         value.ItemElementName == SaveSettingsChoice.AlwaysSave)
                {
                    // Here Item is passed through without conversion, so whatever the business
                    // side holds for these two choices reaches the contract type unchanged.
                    return new SaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                    };
                }
                else
                {
                    // A choice outside the three handled ones ends here. Because this throw is
                    // inside the try, the catch below wraps it again, so callers see a "Cannot
                    // translate" exception whose inner exception carries the "No choice" message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSaveSettingsType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettingsType)}", ex);
            }
        }

        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service,
                                                                SaveSettingsType value)
        {
            try
            {
                // Same branching on the contract enumeration, with Item turned back into an
                // NhRepetition for Time.
                if (value.ItemElementName == ItemChoiceType2.Time)
                {
                    return new NhSaveSettingsType
                    {
                        Item = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }
                else if (value.ItemElementName == ItemChoiceType2.DoNotSave ||
                         value.ItemElementName == ItemChoiceType2.AlwaysSave)
                {
                    return new NhSaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SaveSettingsType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettingsType)}", ex);
            }
        }
        #endregion // Protected methods
    }
}
