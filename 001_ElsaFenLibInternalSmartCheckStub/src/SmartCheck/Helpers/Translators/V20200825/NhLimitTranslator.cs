/*
 * Maps a limit between NhLimit and LimitType. Item is passed through untouched, and the
 * ItemElementName enum is converted between LimitChoice and ItemChoiceType4 through the translator
 * service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLimitTranslator : EntityMapperTranslator<NhLimit, LimitType>
    {
        protected override LimitType BusinessToService(IEntityTranslatorService service, NhLimit value)
        {
            try
            {
                // ItemElementName records which choice Item holds, and it is the only member
                // translated by the service. Any exception from that translation is rethrown as a
                // CommunicationTranslatorException, with the original as its inner exception.
                return new LimitType
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType4>(value.ItemElementName)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimit)}", exception);
            }
        }

        protected override NhLimit ServiceToBusiness(IEntityTranslatorService service, LimitType value)
        {
            try
            {
                // In this direction Item is also assigned as it is, so the new NhLimit holds the
                // same Item reference or value as the service object.
                return new NhLimit
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.LimitChoice>(value.ItemElementName)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitType)}", exception);
            }
        }
    }
}
