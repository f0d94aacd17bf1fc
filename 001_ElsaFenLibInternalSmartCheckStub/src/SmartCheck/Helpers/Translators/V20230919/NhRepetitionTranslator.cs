/*
 * Translates a repetition setting between the business entity and the V20230919 service type. Item
 * is copied directly, while ItemElementName is an enumeration converted by the translator service.
 * Failures are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhRepetitionTranslator :
        EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                return new RepetitionType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType>(value.ItemElementName)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhRepetition)}", e);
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RepetitionType)}", e);
            }
        }
    }
}
