using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using SCOutputConfigType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.OutputConfigType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhOutputConfig"/> 
    /// </summary>
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, SCOutputConfigType>
    {
        #region Protected Methods

        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="SCOutputConfigType"/></returns>
        protected override SCOutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            // Guids travel as strings and the optional dates travel as a value with a Specified
            // flag, so each nullable business field is split or joined here.
            try
            {
                // BaseUuid and CurrentUuid are not nullable here, so they are always sent. The
                // nullable Guids become null strings when they have no value.
                var result = new SCOutputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    Channel = value.ChannelGuid == null ? null : value.ChannelGuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                    ReadOnly = value.ReadOnly
                };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputConfig)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, SCOutputConfigType value)
        {
            // BaseUuid and CurrentUuid must hold parseable Guid strings, or the Guid constructor
            // throws and the catch reports a translation error.
            try
            {

                // ChangeDate and CreateDate are taken only when their Specified flag is set.
                // Otherwise they stay null, even if the date field holds a value.
                var result = new NhOutputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    ChannelGuid = value.Channel != null ? new Guid(value.Channel) : default(Guid?),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? (Guid?)new Guid(value.CharacteristicValueConfig) : default(Guid?),
                    CreateDate = (value.CreateDateSpecified ? value.CreateDate : (DateTime?)null),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name.CheckAndTranslate(),
                    OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly
                };

                return result;
            }
            catch (Exception ex)
            {
                // Covers malformed or missing Guid strings and failures in the nested details
                // translation alike.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCOutputConfigType)), ex);
            }
        }
        #endregion
    }
}
