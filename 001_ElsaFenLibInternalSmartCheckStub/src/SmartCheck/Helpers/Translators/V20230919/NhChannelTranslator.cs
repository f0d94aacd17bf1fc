/*
 * Maps a measurement channel between NhChannel and ChannelType. Its channel-type and module
 * references travel as Guid strings. The optional Enabled flag and the audit dates use the
 * value-plus-Specified form. TypeIndex is converted between int and uint. Neither direction uses
 * the translator service, and both wrap any error in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    public class NhChannelTranslator : EntityMapperTranslator<NhChannel, ChannelType>
    {
        protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
        {
            try
            {
                // ChannelType1 carries the ChannelTypeGuid as a string, and Module carries the
                // ModuleGuid, each null when absent. A null Enabled becomes false with
                // EnabledSpecified set to false. TypeIndex is cast to uint here and back to int in
                // ServiceToBusiness. ChannelDevice, Name and IsNew are copied as they are.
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
                    IsNew = value.IsNew,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannel)}", ex);
            }
        }

        protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
        {
            try
            {
                // Channel type, module and users are parsed only when their strings are non-null.
                // Enabled and the dates are read only when their Specified flag is set. For
                // example, EnabledSpecified false gives a null Enabled even when the Enabled field
                // holds false. CurrentUuid has no null check, so a missing value throws and the
                // catch wraps it.
                return new NhChannel
                {
                    ChannelTypeGuid = value.ChannelType1 == null ? (Guid?)null : new Guid(value.ChannelType1),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Enabled = value.EnabledSpecified ? value.Enabled : (bool?)null,
                    ModuleGuid = value.Module == null ? (Guid?)null : new Guid(value.Module),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (int)value.TypeIndex,
                    IsNew = value.IsNew,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelType)}", ex);
            }
        }
    }
}
