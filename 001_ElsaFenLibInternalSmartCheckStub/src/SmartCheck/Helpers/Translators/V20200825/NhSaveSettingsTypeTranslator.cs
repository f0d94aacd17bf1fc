/*
 * Converts one save-settings slot, a choice whose ItemElementName decides how Item is handled,
 * between the business entity and the service contract type. For a Time choice, Item is a
 * repetition translated through the shared IEntityTranslatorService. Outbound AlwaysSave and
 * DoNotSave, and inbound DoNotSave or the enum's default value, pass Item through untouched; any
 * other choice is refused. In every accepted branch the choice enum itself is also mapped by the
 * service.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Time is tested first, and its Item is converted to RepetitionType, so Item must
                // be something the service can translate to that type.
                if (value.ItemElementName == SaveSettingsChoice.Time)
                {
                    return new SaveSettingsType
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                    };
                }

                // AlwaysSave and DoNotSave carry a scalar Item that is copied directly.
                if (value.ItemElementName == SaveSettingsChoice.AlwaysSave
                    || value.ItemElementName == SaveSettingsChoice.DoNotSave)
                {
                    return new SaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                    };
                }

                // This exception is thrown inside the try, so the catch below wraps it. Callers
                // see "Cannot translate" with the "No choice" exception as its inner exception.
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
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }

                // Besides DoNotSave, the default value of ItemChoiceType2 also takes the copy
                // branch. An incoming object whose choice was never set is therefore accepted,
                // with Item copied as it is.
                if (value.ItemElementName == ItemChoiceType2.DoNotSave || value.ItemElementName == default)
                {
                    return new NhSaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }

                // Reached for any other choice, and wrapped by the catch below as in the outbound
                // case.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SaveSettingsType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SaveSettingsType)}",  e);
            }
        }
    }
}
