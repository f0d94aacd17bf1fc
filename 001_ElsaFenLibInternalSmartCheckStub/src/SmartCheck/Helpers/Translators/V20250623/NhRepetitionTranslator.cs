/*
 * Converts a repetition between NhRepetition and RepetitionType. The Item value passes through
 * unchanged. Its companion ItemElementName is translated between the service ItemChoiceType and
 * the business RepetitionChoice. Failures are rethrown as CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                // Only ItemElementName goes through service.Translate; Item is assigned without
                // any conversion in both directions.
                return new RepetitionType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType>(value.ItemElementName)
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
                // The reverse direction converts ItemChoiceType back to RepetitionChoice from
                // Basics.Enumerations.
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
    }
}
