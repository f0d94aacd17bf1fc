/*
 * Converts a single save-settings entry whose meaning depends on its choice value. For the Time
 * choice, Item holds a repetition that is itself translated through the service into the other
 * side's repetition type. For the other accepted choices, Item is copied unchanged, and any choice
 * that is not accepted raises a CommunicationTranslatorException. In every accepted branch the
 * choice value is mapped through the service between SaveSettingsChoice and ItemChoiceType2.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Time is tested first because its Item must go through the repetition
                // translation; for example, a business entry with choice Time and a repetition
                // Item yields a service entry whose Item is a RepetitionType.
                if (value.ItemElementName == SaveSettingsChoice.Time)
                {
                    return new SaveSettingsType
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName),
                    };
                }

                if (value.ItemElementName == SaveSettingsChoice.AlwaysSave || value.ItemElementName == SaveSettingsChoice.DoNotSave)
                {
                    return new SaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName),
                    };
                }

                // This exception is thrown inside the try, so the catch below wraps it again.
                // Callers see the outer "Cannot translate" message with this one as its inner
                // exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSaveSettingsType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettingsType)}", e);
            }
        }

        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                if (value.ItemElementName == ItemChoiceType2.Time)
                {
                    return new NhSaveSettingsType
                    {
                        Item = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName),
                    };
                }

                // Besides DoNotSave, a choice whose underlying value is zero also takes this
                // branch, so its Item is copied as is. Every other non-Time value falls through to
                // the exception.
                if (value.ItemElementName == ItemChoiceType2.DoNotSave || value.ItemElementName == 0)
                {
                    return new NhSaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName),
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SaveSettingsType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettingsType)}", e);
            }
        }
    }
}
