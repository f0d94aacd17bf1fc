/*
 * Converts channels between the business NhChannel and the service ChannelType. Optional Guids
 * become nullable strings. Nullable dates and the nullable Enabled flag become a value plus a
 * Specified flag, and the type index switches between int and uint. The reverse direction undoes
 * each encoding. Any failure is rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;

public class NhChannelTranslator : EntityMapperTranslator<NhChannel, SmartCheckStub.SmartCheckV20200825.ChannelType>
{
    /// <inheritdoc />
    protected override SmartCheckStub.SmartCheckV20200825.ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
    {
        try
        {
            return new SmartCheckStub.SmartCheckV20200825.ChannelType {
                ChannelType1 = value.ChannelTypeGuid?.ToString(),
                ChangeDate = value.ChangeDate ?? default(DateTime),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                ChangeUser = value.ChangeUser?.ToString(),
                CreateDate = value.CreateDate ?? default(DateTime),
                CreateDateSpecified = value.CreateDate.HasValue,
                CreateUser = value.CreateUser?.ToString(),
                CurrentUuid = value.CurrentUuid.ToString(),
                Enabled = value.Enabled ?? default(bool),
                EnabledSpecified = value.Enabled.HasValue,
                Module = value.ModuleGuid?.ToString(),
                ChannelDevice = value.ChannelDevice,
                Name = value.Name,
                TypeIndex = (uint)value.TypeIndex,
                IsNew = value.IsNew
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannel)}", ex);
        }
    }

    /// <inheritdoc />
    protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20200825.ChannelType value)
    {
        try
        {
            return new NhChannel {
                ChannelTypeGuid = value.ChannelType1 != null ? new Guid(value.ChannelType1) : null,
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null,
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null,
                CurrentUuid = new Guid(value.CurrentUuid),
                Enabled = value.EnabledSpecified ? value.Enabled : null,
                ModuleGuid = value.Module != null ? new Guid(value.Module) : null,
                ChannelDevice = value.ChannelDevice,
                Name = value.Name,
                TypeIndex = (int)value.TypeIndex,
                IsNew = value.IsNew
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20200825.ChannelType)}", ex);
        }
    }
}
