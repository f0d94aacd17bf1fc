/*
 * Converts a repetition between the business entity and the contract type. The Item value is
 * copied unchanged. The discriminator that says what Item means is translated by the shared
 * service between the two enumerations, ItemChoiceType1 and RepetitionChoice.
 * NhSaveSettingsTypeTranslator requests this pair of types when a save setting is time based.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        #region Protected methods

        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                // Item is copied as it is, so its kind must already match what ItemElementName
                // says; nothing here checks that the two agree.
                return new RepetitionType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhRepetition)}", ex);
            }
        }

        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            try
            {
                // This is the reverse of BusinessToService: the Item value is assigned directly
                // without translation, and only the choice enumeration is converted back.
                return new NhRepetition
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.RepetitionChoice>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RepetitionType)}", ex);
            }
        }

        #endregion // Protected methods
    }
}
