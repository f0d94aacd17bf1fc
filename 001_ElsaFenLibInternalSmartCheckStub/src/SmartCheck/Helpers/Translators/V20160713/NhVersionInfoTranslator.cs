/*
 * Copies version information, namely Comment, Name and Value, between NhVersionInfo and
 * VersionInfoType in both directions without changing it. Any failure is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhVersionInfoTranslator: EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        /// <summary>
        /// Reads the three fields and nothing else, so a null value fails here and the catch below
        /// wraps it.
        /// </summary>
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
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

        /// <summary>
        /// This is the mirror of BusinessToService, so a round trip returns the same three values.
        /// </summary>
        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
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
