/*
 * Maps one save-settings choice between NhSaveSettingsType and SaveSettingsType, where
 * ItemElementName says which choice Item holds. Both directions branch on that name: Time sends
 * Item through the repetition translator, DoNotSave and AlwaysSave copy Item unchanged, and any
 * other value raises a CommunicationTranslatorException. In both accepted paths the element name
 * itself is sent through the service to the other side's enum, SaveSettingsChoice or
 * ItemChoiceType1.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SaveSettingsType>
    {
        protected override SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // Only the Time choice carries a repetition object, so only it goes through the
                // RepetitionType translator.
                if (value.ItemElementName == SaveSettingsChoice.Time)
                {
                    // The element name is translated by the service rather than cast, so the enum
                    // correspondence is kept outside this class.
                    return new SaveSettingsType
                    {
                        Item = service.Translate<RepetitionType>(value.Item),
                        ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                    };
                }

                // Item is passed over without translation in this branch, so whatever payload the
                // business object holds ends up in the service object as it is.
                if (value.ItemElementName == SaveSettingsChoice.DoNotSave || value.ItemElementName == SaveSettingsChoice.AlwaysSave)
                {
                    return new SaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                    };
                }

                // Any choice other than the three above ends here. The exception is thrown inside
                // the try, so the catch below wraps it again and callers see the "Cannot
                // translate" message with this "No choice" message as the inner exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhSaveSettingsType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSaveSettingsType)), ex);
            }
        }

        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SaveSettingsType value)
        {
            try
            {
                // Example: a SaveSettingsType with ItemElementName Time and a RepetitionType in
                // Item yields an NhSaveSettingsType whose Item is the NhRepetition returned by the
                // service and whose ItemElementName is the translated SaveSettingsChoice.
                if (value.ItemElementName == ItemChoiceType1.Time)
                {
                    return new NhSaveSettingsType
                    {
                        Item = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }

                // DoNotSave and AlwaysSave keep their payload as-is. Only the element name is mapped to
                // SaveSettingsChoice.
                if (value.ItemElementName == ItemChoiceType1.DoNotSave || value.ItemElementName == ItemChoiceType1.AlwaysSave)
                {
                    return new NhSaveSettingsType
                    {
                        Item = value.Item,
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }

                // As in BusinessToService, this is caught by the handler below, so its message
                // becomes the inner exception of the wrapping one.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SaveSettingsType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SaveSettingsType)), ex);
            }
        }
    }
}
