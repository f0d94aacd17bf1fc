/*
 * Maps a single limit between the business and service forms. Item is copied as is, while
 * ItemElementName, which says which choice Item holds, is converted by the translator service
 * between the business LimitChoice enum and the service ItemChoiceType4 enum. Errors from that
 * enum translation come back as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhLimitTranslator : EntityMapperTranslator<NhLimit, LimitType>
    {
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            try
            {
                // Item and ItemElementName form a pair, so both must be carried together;
                // otherwise the value would be read as the wrong choice.
                return new LimitType { Item = value.Item, ItemElementName = service.Translate<ItemChoiceType4>(value.ItemElementName) };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLimit)), exception);
            }
        }

        protected override NhLimit ServiceToBusiness(IEntityTranslatorService service, LimitType value)
        {
            try
            {
                return new NhLimit { Item = value.Item, ItemElementName = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.LimitChoice>(value.ItemElementName) };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LimitType)), exception);
            }
        }
    }
}
