/*
 * Converts one save setting between NhSaveSettingsType and SaveSettingsType, where ItemElementName
 * decides how Item is handled. For the Time choice, Item is a nested repetition that the
 * translator service maps to RepetitionType or NhRepetition. For AlwaysSave and DoNotSave, Item is
 * copied across as it is. In every branch the tag itself is also translated by the service, and
 * any other tag value ends in the wrapped 'No choice' exception.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Time is the only choice whose Item needs translating, here into a
                // RepetitionType.
                if (value.ItemElementName == LibInternal.Basics.Enumerations.SaveSettingsChoice.Time)
                {
                    return new SaveSettingsType()
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                    };
                }
                if (value.ItemElementName == LibInternal.Basics.Enumerations.SaveSettingsChoice.AlwaysSave ||
                    value.ItemElementName == LibInternal.Basics.Enumerations.SaveSettingsChoice.DoNotSave)
                {
                    // Item is assigned without conversion here, and only the tag goes through the
                    // service.
                    return new SaveSettingsType()
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                    };
                }
                
                // Any tag outside the three named choices lands here. The catch below wraps it, so
                // callers see 'Cannot translate' with this exception as the inner one.
                throw new CommunicationTranslatorException( $"No choice for translator: {typeof(NhSaveSettingsType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhSaveSettingsType)}",ex);
            }
        }

        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                // The reverse branch tests ItemChoiceType1 the same way: Time translates Item into
                // NhRepetition.
                if (value.ItemElementName == ItemChoiceType1.Time)
                {
                    return new NhSaveSettingsType()
                    {
                        Item = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<LibInternal.Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName)
                    };
                }
                if (value.ItemElementName == ItemChoiceType1.AlwaysSave ||
                    value.ItemElementName == ItemChoiceType1.DoNotSave)
                {
                    // For the two save flags, Item is copied across unchanged while the tag
                    // becomes SaveSettingsChoice.
                    return new NhSaveSettingsType()
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<LibInternal.Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName)
                    };
                }
                
                throw new CommunicationTranslatorException( $"No choice for translator: {typeof(SaveSettingsType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(SaveSettingsType)}",ex);
            }
        }
    }
}
