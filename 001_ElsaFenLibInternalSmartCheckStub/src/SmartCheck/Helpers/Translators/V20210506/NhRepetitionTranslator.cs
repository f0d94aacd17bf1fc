/*
 * Converts a repetition between business and service forms. The Item payload is copied as is, and
 * ItemElementName, the choice value that tells which kind of item is held, is translated between
 * the service ItemChoiceType1 and the business RepetitionChoice enumeration. Failures are rethrown
 * as CommunicationTranslatorException with the cause kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                return new RepetitionType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName),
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
                    ItemElementName = service.Translate<LibInternal.Basics.Enumerations.RepetitionChoice>(value.ItemElementName),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RepetitionType)}", e);
            }
        }
    }
}
