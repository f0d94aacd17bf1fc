/*
 * Copies version information between the business entity and the V20181030 service type, carrying
 * Comment, Name and Value over unchanged in both directions. Nothing is passed to the translator
 * service, so no nested conversion takes place. A failure, such as a null input throwing on the
 * first property read, is rethrown as CommunicationTranslatorException with the original as the
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhVersionInfoTranslator : EntityMapperTranslator
        <NhVersionInfo, VersionInfoType>
    {
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
                var returnValue = new VersionInfoType
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                // The message names the type being read, so a failure going out reads differently
                // from one coming back.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhVersionInfo)}", exception);
            }
        }

        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
                var returnValue = new NhVersionInfo
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VersionInfoType)}", exception);
            }
        }
    }
}
