/*
 * Converts a repetition range between the business entity and the version 20210506 service type by
 * copying From and To in each direction. Nothing checks that From is at most To, so a reversed
 * range passes through unchanged. The service argument is not used, and any exception is wrapped
 * in a CommunicationTranslatorException that names the source type.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, v20210506.TemplateRepetitionRangeType>
    {
        protected override v20210506.TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
        {
            try
            {
                return new v20210506.TemplateRepetitionRangeType
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionRange)), ex);
            }
        }

        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, v20210506.TemplateRepetitionRangeType value)
        {
            try
            {
                // The same direct copy runs in reverse, so a range with From 1 and To 5 comes back
                // as From 1 and To 5.
                return new NhTemplateRepetitionRange
                {
                    From = value.From,
                    To = value.To,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.TemplateRepetitionRangeType)), ex);
            }
        }
    }
}
