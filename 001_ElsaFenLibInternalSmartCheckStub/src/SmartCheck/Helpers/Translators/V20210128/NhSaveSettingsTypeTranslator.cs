/*
 * Maps a single save rule between business and V20210128 service forms, choosing how to convert
 * Item from the rule's choice value. The choice is tested against the source side's own
 * enumeration before the translator service converts it. For a Time rule, Item is itself
 * translated as a repetition; for DoNotSave and AlwaysSave, Item is copied unchanged. Any other
 * choice value is rejected with an exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using SaveSettingsChoice = ElsaFen.LibInternal.Basics.Enumerations.SaveSettingsChoice;
    /// <summary>
    /// Maps one save rule whose Item shape depends on its choice: Time carries a repetition,
    /// DoNotSave and AlwaysSave carry a plain item.
    /// </summary>
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Because the choice is tested on SaveSettingsChoice before conversion, an
                // unlisted value never reaches the enumeration translation. For example, a Time
                // rule whose Item is an NhRepetition becomes a SaveSettingsType whose Item is the
                // RepetitionType returned by the service, and whose ItemElementName is the
                // translated Time choice.
                if (value.ItemElementName == SaveSettingsChoice.Time)
                    return new SaveSettingsType { Item = service.Translate<RepetitionType>(value.Item), ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName) };
                else if (value.ItemElementName == SaveSettingsChoice.DoNotSave || value.ItemElementName == SaveSettingsChoice.AlwaysSave)
                    return new SaveSettingsType { Item = value.Item, ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName) };
                else
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSaveSettingsType)));
            }
            catch (System.Exception e)
            {
                // The "No choice" exception thrown in the try block is caught here as well.
                // Callers therefore receive a "Cannot translate" exception with the choice message
                // as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSaveSettingsType)), e);
            }
        }
        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                // This repeats the dispatch in reverse on ItemChoiceType2: for Time, Item is
                // translated to NhRepetition, and for DoNotSave or AlwaysSave it is copied
                // unchanged.
                if (value.ItemElementName == ItemChoiceType2.Time)
                    return new NhSaveSettingsType { Item = service.Translate<NhRepetition>(value.Item), ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName) };
                else if (value.ItemElementName == ItemChoiceType2.DoNotSave || value.ItemElementName == ItemChoiceType2.AlwaysSave)
                    return new NhSaveSettingsType { Item = value.Item, ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName) };
                else
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SaveSettingsType)));
            }
            catch (System.Exception e)
            {
                // As in BusinessToService, the "No choice" exception for an unlisted
                // ItemChoiceType2 value is rewrapped here. It ends up as the inner exception of
                // this one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SaveSettingsType)), e);
            }
        }
    }
}
