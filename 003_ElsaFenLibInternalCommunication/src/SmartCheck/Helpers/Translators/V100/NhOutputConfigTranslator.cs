using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using ST = ElsaFen.LibInternal.Communication.SmartCheckV100;
using BE = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// This class allows the translation of a NhOutputConfig to a OutputConfigType and vice versa.
    /// </summary>
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        #region public Methodes

        #region BusinessToService
        /// <summary>
        /// Translates NhOutputConfig to OutputConfigType.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to OutputConfigType.</param>
        /// <returns>Translated Value as OutputConfigType.</returns>
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            // The details object is translated without a null check here, so the nested translator
            // decides what a missing details object does. Any exception it raises is wrapped
            // below.
            try
            {
                OutputConfigType translated;
                // Channel is optional and is sent as null when unset. A missing date is sent as
                // DateTime's default value with its Specified flag false.
                translated = new OutputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(null as string),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(null as string),
                    Channel = value.ChannelGuid?.ToString(null as string),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(null as string),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(null as string),
                    CurrentUuid = value.CurrentUuid.ToString(null as string),
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),

                    ReadOnly = value.ReadOnly,
                };
                return translated;
            }
            catch (Exception e)
            {
                // The message names the business type, so a log shows the outbound direction
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputConfig)}", e);
            }
        }

        /// <summary>
        /// Translates OutputConfigType to NhOutputConfig.
        /// </summary>
        /// <param name="service">Translation Service to access other translators.</param>
        /// <param name="value">Value that should be translated to NhOutputConfig.</param>
        /// <returns>Translated Value as NhOutputConfig.</returns>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
            // BaseUuid and CurrentUuid must be valid Guid strings. A null or malformed value makes
            // the Guid constructor throw, and the whole record fails as a translation error. A
            // null Channel gives a null ChannelGuid.
            try
            {
                NhOutputConfig translated;
                // The name goes through OnTheFlyTranslator, so the stored name may differ from the
                // text received. A date whose Specified flag is false becomes null.
                translated = new NhOutputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    ChannelGuid = value.Channel != null ? new Guid(value.Channel) : default(Guid?),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly,
                };
                return translated;
            }
            catch (Exception e)
            {
                // The message names the service type, marking this as the inbound direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputConfigType)}", e);
            }
        }
        #endregion

        #endregion
    }
}
