/*
 * Copies version info (comment, name and value) between the business entity and the SmartCheck
 * service type in both directions, with no conversion of any field.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhVersionInfo"/> to Service <see cref="VersionInfoType"/>
    /// </summary>
    public class NhVersionInfoTranslator : EntityMapperTranslator<NhVersionInfo, VersionInfoType>
    {
        #region IEntityTranslatorService Member

        /// <summary>
        /// A null value fails on the first property read, and that error leaves as a
        /// CommunicationTranslatorException naming NhVersionInfo, with the original as the inner
        /// exception.
        /// </summary>
        protected override VersionInfoType BusinessToService(IEntityTranslatorService service, NhVersionInfo value)
        {
            try
            {
                return new VersionInfoType()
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
        /// Mirror of BusinessToService; the exception here names VersionInfoType, so the message
        /// shows which direction failed.
        /// </summary>
        protected override NhVersionInfo ServiceToBusiness(IEntityTranslatorService service, VersionInfoType value)
        {
            try
            {
                return new NhVersionInfo()
                {
                    Comment = value.Comment,
                    Name = value.Name,
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VersionInfoType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}
