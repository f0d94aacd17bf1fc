/*
 * Translates one save-settings entry, where what Item means depends on the ItemElementName
 * discriminator. When the discriminator is Time, Item is a repetition and is converted through the
 * service into the other side's repetition type. For the other accepted choices, Item is copied
 * unchanged. The discriminator itself is always converted through the service, and any choice
 * outside the accepted ones fails with a wrapped exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        #region [Methods protected]
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Time is tested first because it is the only choice whose Item needs converting;
                // the next branch passes Item through as is.
                if (value.ItemElementName == Basics.Enumerations.SaveSettingsChoice.Time)
                    return new SaveSettingsType()
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                    };
                if (value.ItemElementName == Basics.Enumerations.SaveSettingsChoice.DoNotSave || value.ItemElementName == Basics.Enumerations.SaveSettingsChoice.AlwaysSave)
                    return new SaveSettingsType()
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                    };

                // Reached for any other discriminator. The catch below catches this exception too
                // and rethrows it as the InnerException of a "Cannot translate" exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSaveSettingsType)));
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSaveSettingsType)), ex);
            }
        }
        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                // For Time, Item is expected to be a service-side repetition and is turned into
                // NhRepetition by the service.
                if (value.ItemElementName == ItemChoiceType1.Time)
                    return new NhSaveSettingsType()
                    {
                        Item = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName)
                    };
                // The second test compares with default(ItemChoiceType1), the enum's zero value,
                // rather than with a named member. So an unassigned discriminator also lands here,
                // as long as the Time test above did not already take it.
                if (value.ItemElementName == ItemChoiceType1.DoNotSave || value.ItemElementName == default(ItemChoiceType1))
                    return new NhSaveSettingsType()
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<Basics.Enumerations.SaveSettingsChoice>(value.ItemElementName)
                    };

                // Any other discriminator ends here and, like the outbound case, is rewrapped by
                // the catch below.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SaveSettingsType)));
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SaveSettingsType)), ex);
            }
        }
        #endregion
    }
}
