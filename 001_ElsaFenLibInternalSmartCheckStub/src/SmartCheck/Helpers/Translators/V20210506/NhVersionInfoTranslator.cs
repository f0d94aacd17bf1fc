/*
 * Copies version information (a comment, a name and a value) field for field between the business
 * entity and the service type in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        protected override VersionInfoType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
                // No field is converted or defaulted, so each target field gets exactly what the
                // source holds. Any exception raised while building the result is rethrown as
                // CommunicationTranslatorException naming the source type.
                return new VersionInfoType
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhVersionInfo)}", ex);
            }
        }

        protected override NhVersionInfo ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
                // This mirrors BusinessToService, so a round trip returns the same three values.
                return new NhVersionInfo
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VersionInfoType)}", ex);
            }
        }
    }
}
