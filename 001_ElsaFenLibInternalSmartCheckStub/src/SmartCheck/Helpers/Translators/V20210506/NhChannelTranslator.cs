/*
 * Converts a channel between NhChannel and SmartCheckV20210506.ChannelType in both directions,
 * using the same conventions each way. Guids travel as their string form, optional dates and
 * Enabled travel as a value plus a Specified flag, and TypeIndex is cast between int and uint.
 * Both overrides wrap any exception in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhChannelTranslator : EntityMapperTranslator<NhChannel, SmartCheckV20210506.ChannelType>
    {

		protected override SmartCheckV20210506.ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
		{
			try
			{
				// ChannelTypeGuid and ModuleGuid are optional and become null strings when absent,
				// while CurrentUuid is required and always written. A null Enabled is sent as
				// false with EnabledSpecified false, so the receiving side can tell it apart from
				// an explicit false.
				var result = new SmartCheckV20210506.ChannelType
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

                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannel)}", ex);
			}
        }

		/// <summary>
		/// The Specified flag, not the value, decides each optional field: EnabledSpecified false
		/// with Enabled true still yields a null Enabled.
		/// </summary>
		protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.ChannelType value)
		{
			try
			{
				// Only CurrentUuid is parsed without a null check, so a null or malformed
				// CurrentUuid fails the whole translation. So does a malformed string in any of
				// the optional Guid fields.
				var result = new NhChannel
				{
					ChannelTypeGuid = value.ChannelType1 != null ? (Guid?)new Guid(value.ChannelType1) : null,
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
					CurrentUuid = new Guid(value.CurrentUuid),
					Enabled = value.EnabledSpecified ? (Boolean?)value.Enabled : null,
					ModuleGuid = value.Module != null ? (Guid?)new Guid(value.Module) : null,
					ChannelDevice = value.ChannelDevice,
					Name = value.Name,
					TypeIndex = (int)value.TypeIndex,
					IsNew = value.IsNew
                };

                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210506.ChannelType)}", ex);
			}
        }

    }
}
