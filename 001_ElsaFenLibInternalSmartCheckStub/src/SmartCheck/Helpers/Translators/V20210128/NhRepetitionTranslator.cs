/*
 * Maps a repetition rule between business and V20210128 service forms. Item is copied unchanged,
 * while ItemElementName, which names the kind of Item, is converted between RepetitionChoice and
 * ItemChoiceType1 by the translator service. Both directions wrap failures in a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                // Item is neither inspected nor converted here, so it must already suit the choice
                // named by ItemElementName on the target side. Only the choice value goes through
                // the translator service.
                return new RepetitionType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhRepetition)), e);
            }
        }
        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            try
            {
                return new NhRepetition
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.RepetitionChoice>(value.ItemElementName)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RepetitionType)), e);
            }
        }
    }
}
