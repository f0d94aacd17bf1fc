/*
 * Copies version-info entries between the business entity and the service type field for field,
 * with no nested translation. Comment, Name and Value pass through unchanged in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator of NhVersionInfo
    /// </summary>
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        /// <inheritdoc/>
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
                // The three values are assigned as they are, so null fields stay null. Only a null
                // value argument can fail here, and the catch turns that into a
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

        /// <inheritdoc/>
        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
                // Mirrors BusinessToService, so a round trip carries the same three values back.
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
