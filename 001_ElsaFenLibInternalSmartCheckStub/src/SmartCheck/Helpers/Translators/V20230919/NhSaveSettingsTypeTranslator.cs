/*
 * Converts one save setting, which is a choice between a repetition time and the plain DoNotSave
 * or AlwaysSave options, between the business and service types. The choice field decides how Item
 * is handled. For Time, Item is translated to the other side's repetition type through
 * service.Translate. For DoNotSave and AlwaysSave, Item is assigned unchanged. In every returned
 * result the choice value itself is translated to the other side's enumeration. Any other choice
 * value throws.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhSaveSettingsType
    /// </summary>
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator
        <NhSaveSettingsType, SaveSettingsType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>SaveSettingsType</returns>
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Time is the only choice whose Item is an object that needs its own translation,
                // here into RepetitionType.
                if (value.ItemElementName == Basics.Enumerations.SaveSettingsChoice.Time)
                {
                    return new SaveSettingsType()
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                    };
                }

                // For these two choices, Item is assigned directly to the result instead of being
                // converted.
                if (value.ItemElementName == Basics.Enumerations.SaveSettingsChoice.DoNotSave ||
                    value.ItemElementName == Basics.Enumerations.SaveSettingsChoice.AlwaysSave)
                {
                    return new SaveSettingsType()
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType2>(value.ItemElementName)
                    };
                }

                // A choice outside the three handled values lands here. The catch just below
                // catches this exception and rethrows it wrapped, so callers see the "Cannot
                // translate" message with the "No choice" one as its inner exception.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(NhSaveSettingsType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSaveSettingsType)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhSaveSettingsType</returns>
        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                // This mirrors BusinessToService: Time gets its Item translated into NhRepetition,
                // while DoNotSave and AlwaysSave keep Item as it is.
                if (value.ItemElementName == ItemChoiceType2.Time)
                {
                    return new NhSaveSettingsType()
                    {
                        Item = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName)
                    };
                }

                if (value.ItemElementName == ItemChoiceType2.DoNotSave ||
                    value.ItemElementName == ItemChoiceType2.AlwaysSave)
                {
                    return new NhSaveSettingsType()
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName)
                    };
                }

                // As in the other direction, the catch wraps this exception once more, so the
                // outer message is the generic "Cannot translate" one.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(SaveSettingsType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SaveSettingsType)}", e);
            }
        }
    }
}
