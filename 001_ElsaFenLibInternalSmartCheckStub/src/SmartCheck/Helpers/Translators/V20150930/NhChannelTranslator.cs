/*
 * Maps measurement channels between the business entity and the SmartCheck V20150930 channel type.
 * The channel's type and module references travel as nullable Guid strings. TypeIndex is cast
 * between the entity's signed value and the service's unsigned one. Failures are rewrapped as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhChannelTranslator : EntityMapperTranslator<NhChannel, ChannelType>
    {
        /// <summary>
        /// Casting TypeIndex to uint in the default unchecked context wraps instead of failing, so
        /// a negative index such as -1 is sent as 4294967295.
        /// </summary>
        protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
        {
            try
            {
                return new ChannelType
                {
                    ChannelType1 = value.ChannelTypeGuid?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Module = value.ModuleGuid?.ToString(),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (uint)value.TypeIndex
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhChannel)), ex);
            }
        }

        /// <summary>
        /// The cast back to int wraps values above int.MaxValue, so 4294967295 returns as -1. Null
        /// ChannelType1 or Module strings give null Guids, but CurrentUuid must parse.
        /// </summary>
        protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
        {
            try
            {
                return new NhChannel
                {
                    ChannelTypeGuid = value.ChannelType1 != null ? (Guid?)new Guid(value.ChannelType1) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ModuleGuid = value.Module != null ? (Guid?)new Guid(value.Module) : default(Guid?),
                    ChannelDevice = value.ChannelDevice,
                    Name = value.Name,
                    TypeIndex = (int) value.TypeIndex
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ChannelType)), ex);
            }
        }
    }
}
