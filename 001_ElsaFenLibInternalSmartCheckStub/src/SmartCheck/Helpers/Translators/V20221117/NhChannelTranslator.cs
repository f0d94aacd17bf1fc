/*
 * Translates a channel between the business entity and the SmartCheck service type. Optional
 * references to the channel type and the module are Guid strings on the service side. Nullable
 * dates and the nullable Enabled flag use value-plus-Specified pairs. TypeIndex switches between
 * signed and unsigned integer. Any exception in either direction is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    
    using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ChannelType;
    
    public class NhChannelTranslator : EntityMapperTranslator<NhChannel, SmartCheckType>
    {
        protected override SmartCheckType BusinessToService(IEntityTranslatorService service, NhChannel value)
        {
            try
            {
                return new SmartCheckType
                {
                    ChannelType1 = value.ChannelTypeGuid?.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Enabled = value.Enabled ?? default(Boolean),
                    EnabledSpecified = value.Enabled.HasValue,
                    Module = value.ModuleGuid?.ToString(),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (uint) value.TypeIndex,
                    IsNew = value.IsNew
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannel)}", ex);
            }
        }
        
        protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckType value)
        {
            try
            {
                return new NhChannel
                {
                    ChannelTypeGuid = value.ChannelType1 != null ? new Guid(value.ChannelType1) : default(Guid?),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Enabled = value.EnabledSpecified ? value.Enabled : default(Boolean?),
                    ModuleGuid = value.Module != null ? new Guid(value.Module) : default(Guid?),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (int) value.TypeIndex,
                    IsNew = value.IsNew                    
                };
            }
            catch(Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckType)}", ex);
            }
        }
    }
}
