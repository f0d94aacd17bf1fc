/*
 * Converts channels between NhChannel and ChannelType. The channel type, module and audit users
 * are optional Guids sent as strings that are null when absent. The nullable dates and Enabled
 * travel as a value plus a Specified flag. TypeIndex switches between int and uint. CurrentUuid,
 * read through NhCurrentUuidEntity, is the one Guid string that must be present when reading back.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhChannelTranslator : EntityMapperTranslator<NhChannel, ChannelType>
  {
    protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
    {
      try
      {
        return new ChannelType()
        {
          ChannelType1 = value.ChannelTypeGuid.HasValue ? value.ChannelTypeGuid.ToString() : null,
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
          CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          Enabled = value.Enabled.GetValueOrDefault(),
          EnabledSpecified = value.Enabled.HasValue,
          Module = value.ModuleGuid.HasValue ? value.ModuleGuid.ToString() : null,
          ChannelDevice = value.ChannelDevice,
          Name = value.Name,
          TypeIndex = (uint) value.TypeIndex,
          IsNew = value.IsNew
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhChannel)), ex);
      }
    }

    protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
    {
      try
      {
        NhChannel channel = new NhChannel()
        {
          ChannelTypeGuid = value.ChannelType1 != null ? new Guid?(new Guid(value.ChannelType1)) : new Guid?(),
          ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
          ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?(),
          CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
          CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?()
        };
        ((NhCurrentUuidEntity) channel).CurrentUuid = new Guid(value.CurrentUuid);
        // Enabled comes back null whenever EnabledSpecified is false, whatever Enabled holds.
        channel.Enabled = value.EnabledSpecified ? new bool?(value.Enabled) : new bool?();
        channel.ModuleGuid = value.Module != null ? new Guid?(new Guid(value.Module)) : new Guid?();
        channel.ChannelDevice = value.ChannelDevice;
        channel.Name = value.Name;
        // The reverse cast maps values above int.MaxValue to negative numbers, so 4294967295
        // returns to -1 and the pair round-trips.
        channel.TypeIndex = (int) value.TypeIndex;
        channel.IsNew = value.IsNew;
        return channel;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ChannelType)), ex);
      }
    }
  }
}
