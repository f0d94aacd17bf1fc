/*
 * Converts a single save-settings choice between the business entity and the V20221117 service
 * type, where the meaning of Item depends on ItemElementName. In both directions the choice enum
 * is translated through the translator service. Item is translated as a repetition object for the
 * Time choice but copied unchanged for AlwaysSave and DoNotSave. Any other choice value is
 * rejected with an exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<NhSaveSettingsType, SmartCheckV20221117.SaveSettingsType>
    {
        protected override SmartCheckV20221117.SaveSettingsType BusinessToService(IEntityTranslatorService service, NhSaveSettingsType value)
        {
            try
            {
                // For Time, Item holds a repetition object that has its own service type, so it
                // goes through Translate<RepetitionType>. The three choices are exclusive, so the
                // order of the branches does not matter.
                if (value.ItemElementName == SaveSettingsChoice.Time)
                {
                    return new SmartCheckV20221117.SaveSettingsType()
                    {
                        Item            = service.Translate<SmartCheckV20221117.RepetitionType>(value.Item),
                        ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType2>(value.ItemElementName)
                    };
                }
                else if (value.ItemElementName == SaveSettingsChoice.AlwaysSave || value.ItemElementName == SaveSettingsChoice.DoNotSave)
                {
                    // For AlwaysSave and DoNotSave, Item is assigned directly without translation,
                    // so whatever object it holds is passed to the service type as it is.
                    return new SmartCheckV20221117.SaveSettingsType()
                    {
                        Item            = value.Item,
                        ItemElementName = service.Translate<SmartCheckV20221117.ItemChoiceType2>(value.ItemElementName)
                    };
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it.
                    // Callers therefore see a "Cannot translate" exception with the "No choice"
                    // exception as its inner exception.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhSaveSettingsType)}");
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSaveSettingsType)}", ex);
            }
        }

        /// <summary>
        /// On the way back, the service choice Time is the one whose Item gets translated into a
        /// business repetition object, while DoNotSave and AlwaysSave keep Item as it is.
        /// </summary>
        protected override NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SaveSettingsType value)
        {
            try
            {
                // The choice checks match those in BusinessToService but compare against the
                // service enum. A new choice therefore needs a branch in both methods, or it falls
                // into the throwing else.
                if (value.ItemElementName == SmartCheckV20221117.ItemChoiceType2.Time)
                {
                    return new NhSaveSettingsType()
                    {
                        Item            = service.Translate<NhRepetition>(value.Item),
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }
                else if (value.ItemElementName == SmartCheckV20221117.ItemChoiceType2.DoNotSave || value.ItemElementName == SmartCheckV20221117.ItemChoiceType2.AlwaysSave)
                {
                    return new NhSaveSettingsType()
                    {
                        Item            = value.Item,
                        ItemElementName = service.Translate<SaveSettingsChoice>(value.ItemElementName)
                    };
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckV20221117.SaveSettingsType)}");
                }    
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.SaveSettingsType)}", ex);
            }
        }
    }
}
