/*
 * Converts channel records between NhChannel and the service type ChannelType. The channel type
 * and module references, the audit users and the channel's own id all travel as strings. Nullable
 * dates and the nullable Enabled flag travel as a value with a Specified companion. TypeIndex
 * switches between int and uint. Failures in either direction are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhChannelTranslator : EntityMapperTranslator<NhChannel, ChannelType>
    {
        protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
        {
            try
            {
                return new ChannelType
                {
                    ChannelType1 = value.ChannelTypeGuid == null ? null : value.ChannelTypeGuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Enabled = value.Enabled ?? default(bool),
                    EnabledSpecified = value.Enabled != null,
                    Module = value.ModuleGuid == null ? null : value.ModuleGuid.ToString(),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (uint) value.TypeIndex,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhChannel)), e);
            }
        }

        protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
        {
            try
            {
                return new NhChannel
                {
                    ChannelTypeGuid = value.ChannelType1 == null ? new Guid?() : new Guid(value.ChannelType1),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? new Guid?() : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Enabled = value.EnabledSpecified ? new bool?(value.Enabled) : null,
                    ModuleGuid = value.Module == null ? new Guid?() : new Guid(value.Module),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (int) value.TypeIndex,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ChannelType)), e);
            }
        }
    }
}
