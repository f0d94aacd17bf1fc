/*
 * Maps a limit between the business and service shapes. The Item value is copied unchanged, while
 * the ItemElementName tag that travels with it is converted between the two enum types by the
 * shared translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhLimitTranslator : EntityMapperTranslator<NhLimit, LimitType>
    {
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            try
            {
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
