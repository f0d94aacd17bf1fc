/*
 * Converts a repetition between the business entity and the service contract type. Item holds the
 * content and ItemElementName is a choice enum. Item is assigned without translation, and only the
 * enum is mapped through the shared IEntityTranslatorService.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                // Item is not inspected, so whatever object it holds is carried over regardless of
                // what ItemElementName says. A failure in the enum mapping is wrapped below.
                return new RepetitionType { Item = value.Item, ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhRepetition)}",  e);
            }
        }

        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            try
            {
                return new NhRepetition { Item = value.Item, ItemElementName = service.Translate<Basics.Enumerations.RepetitionChoice>(value.ItemElementName) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RepetitionType)}",  e);
            }
        }
    }
}
