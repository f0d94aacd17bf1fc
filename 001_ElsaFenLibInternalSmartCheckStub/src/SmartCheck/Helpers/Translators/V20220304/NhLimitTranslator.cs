/*
 * Converts a limit between business and service forms. Item is assigned directly in both
 * directions, while ItemElementName is converted by the translator service between the
 * ItemChoiceType4 and LimitChoice enumerations.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLimitTranslator : EntityMapperTranslator<NhLimit, LimitType>
    {
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            try
            {
                // Only ItemElementName goes through the service. If that enumeration conversion
                // fails, the error surfaces wrapped as a CommunicationTranslatorException naming
                // NhLimit.
                return new LimitType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType4>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimit)}", ex);
            }
        }

        protected override NhLimit ServiceToBusiness(IEntityTranslatorService service, LimitType value)
        {
            try
            {
                // The inbound direction keeps the same split: Item is assigned as it is, and the
                // service converts ItemElementName to LimitChoice.
                return new NhLimit
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.LimitChoice>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitType)}", ex);
            }
        }
    }
}
