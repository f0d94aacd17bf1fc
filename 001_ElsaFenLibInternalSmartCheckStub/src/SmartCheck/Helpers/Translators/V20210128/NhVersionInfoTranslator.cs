/*
 * Copies a version entry's Comment, Name and Value between NhVersionInfo and VersionInfoType, with
 * one method for each direction. Neither method converts a value or uses the service it receives.
 * Errors are rethrown as a CommunicationTranslatorException whose message names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
                // The values are assigned directly, so null strings stay null and nothing is
                // trimmed or checked.
                return new VersionInfoType
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhVersionInfo)), ex);
            }
        }

        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
                // This mirrors the outgoing copy, so a round trip returns the same three values.
                return new NhVersionInfo
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(VersionInfoType)), ex);
            }
        }
    }
}
