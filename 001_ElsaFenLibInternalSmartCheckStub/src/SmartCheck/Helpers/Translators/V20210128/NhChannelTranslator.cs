/*
 * Converts channels between NhChannel and ChannelType. Besides the date and user fields, the
 * nullable Enabled flag is carried as a bool plus EnabledSpecified. The channel type and module
 * references travel as Guid strings in ChannelType1 and Module. TypeIndex is cast to uint on the
 * way out and to int on the way back.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhChannelTranslator : EntityMapperTranslator<NhChannel, ChannelType>
    {
        /// <summary>
        /// A null Enabled becomes false with EnabledSpecified set to false, so a receiver must
        /// check the flag to tell unset from disabled. In an unchecked context, a negative
        /// TypeIndex such as -1 becomes 4294967295. Under checked arithmetic the cast would throw
        /// instead, and the catch below would wrap that error.
        /// </summary>
        protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
        {
            try
            {
                return new ChannelType
                {
                    ChannelType1 = value.ChannelTypeGuid?.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Enabled = value.Enabled.GetValueOrDefault(),
                    EnabledSpecified = value.Enabled.HasValue,
                    Module = value.ModuleGuid?.ToString(),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (uint)value.TypeIndex,
                    IsNew = value.IsNew
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannel)}", e);
            }
        }

        /// <summary>
        /// In an unchecked context, casting 4294967295 back to int restores -1, so that round trip
        /// keeps the value. Enabled, ChannelTypeGuid and ModuleGuid become null when their
        /// Specified flag is false or their string is null.
        /// </summary>
        protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
        {
            try
            {
                return new NhChannel
                {
                    ChannelTypeGuid = value.ChannelType1 != null ? (Guid?)new Guid(value.ChannelType1) : null,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Enabled = value.EnabledSpecified ? value.Enabled : (bool?)null,
                    ModuleGuid = value.Module != null ? (Guid?)new Guid(value.Module) : null,
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (int)value.TypeIndex,
                    IsNew = value.IsNew
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelType)}", e);
            }
        }
    }
}
