/*
 * Maps a repetition between the business entity and the service XML type as a pair. Item is
 * assigned directly in both directions, while the translation service converts ItemElementName to
 * ItemChoiceType1 outbound and to the RepetitionChoice enumeration inbound. A null source, or any
 * exception from the service, is rethrown as a CommunicationTranslatorException that names the
 * source type and keeps the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
                                    try
            {
                // Item is not examined, so it is assigned as it is, whatever ItemElementName
                // translates to. Keeping the two consistent is left to the source object.
                return new RepetitionType()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType1>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhRepetition)), ex);
            }
        }
        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
                                    try
            {
                return new NhRepetition()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.RepetitionChoice>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RepetitionType)), ex);
            }
        }
    }
}
