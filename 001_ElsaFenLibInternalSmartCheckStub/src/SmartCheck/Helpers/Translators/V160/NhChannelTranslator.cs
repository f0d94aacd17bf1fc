/*
 * Maps channels between the business entity and the V160 channel type, turning the optional
 * channel type and module Guids into strings or null and converting TypeIndex between int and
 * uint. Both directions wrap any failure in a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

#nullable enable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhChannelTranslator : 
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannel, ChannelType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelType BusinessToService(
      ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
      ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannel value)
    {
      try
      {
        // ChannelType1 on the service side carries the channel type Guid. In an unchecked context
        // a negative TypeIndex wraps around, so -1 becomes 4294967295.
        return new ChannelType()
        {
          ChannelType1 = value.ChannelTypeGuid.HasValue ? value.ChannelTypeGuid.ToString() : null,
          CurrentUuid = value.CurrentUuid.ToString(),
          Module = value.ModuleGuid.HasValue ? value.ModuleGuid.ToString() : null,
          ChannelDevice = value.ChannelDevice,
          Name = value.Name,
          TypeIndex = (uint) value.TypeIndex
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannel)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannel ServiceToBusiness(
      ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
      ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelType value)
    {
      try
      {
        // A null string maps to an empty Guid?, while a malformed one throws FormatException. In
        // an unchecked context, casting uint back to int turns 4294967295 into -1 again, so the
        // round trip restores the original index.
        return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannel()
        {
          ChannelTypeGuid = value.ChannelType1 == null ? new Guid?() : new Guid?(new Guid(value.ChannelType1)),
          CurrentUuid = new Guid(value.CurrentUuid),
          ModuleGuid = value.Module == null ? new Guid?() : new Guid?(new Guid(value.Module)),
          ChannelDevice = value.ChannelDevice,
          Name = value.Name,
          TypeIndex = (int) value.TypeIndex
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelType)), ex);
      }
    }
  }
}
