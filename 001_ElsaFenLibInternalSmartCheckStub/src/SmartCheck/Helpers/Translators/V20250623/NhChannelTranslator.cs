/*
 * Maps a channel between the business entity and the SmartCheck V20250623 channel type. References
 * to the channel type and the module are carried as Guid strings. Enabled is a nullable bool sent
 * as a value plus an EnabledSpecified flag, and TypeIndex switches between signed and unsigned
 * 32-bit integers.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using EntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhChannelTranslator : EntityMapperTranslator<NhChannel, SmartCheckStub.SmartCheckV20250623.ChannelType>
	{
		/// <summary>
		/// ChannelType1 holds the channel type Guid. A null Enabled is sent as false with
		/// EnabledSpecified false, which ServiceToBusiness turns back into null.
		/// </summary>
		protected override SmartCheckStub.SmartCheckV20250623.ChannelType BusinessToService(EntityTranslatorService service, NhChannel value)
		{
			try
			{
				return new SmartCheckStub.SmartCheckV20250623.ChannelType()
				{
					ChannelType1 = value.ChannelTypeGuid != null ? ((Guid)value.ChannelTypeGuid).ToString() : null,
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser != null ? ((Guid)value.ChangeUser).ToString() : null,
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser != null ? ((Guid)value.CreateUser).ToString() : null,
					CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
				Enabled = value.Enabled ?? default(bool),
				EnabledSpecified = value.Enabled != null,
				Module = value.ModuleGuid != null ? ((Guid)value.ModuleGuid).ToString() : null,
					ChannelDevice = value.ChannelDevice,
					Name = value.Name,
				TypeIndex = (UInt32)value.TypeIndex,
				IsNew = value.IsNew,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhChannel)), ex);
			}
		}

		
		/// <summary>
		/// CurrentUuid is parsed with no null check, so a service object without one throws and is
		/// rethrown as a translator exception for the channel type.
		/// </summary>
		protected override NhChannel ServiceToBusiness(EntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.ChannelType value)
		{
			try
			{
				NhChannel returnValue = new NhChannel()
				{
					ChannelTypeGuid = value.ChannelType1 != null ? new Guid(value.ChannelType1) : (Guid?)null,
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
				};
				((NhCurrentUuidEntity)returnValue).CurrentUuid = new Guid(value.CurrentUuid);
				returnValue.Enabled = value.EnabledSpecified ? value.Enabled : (bool?)null;
				returnValue.ModuleGuid = value.Module != null ? new Guid(value.Module) : (Guid?)null;
				returnValue.ChannelDevice = value.ChannelDevice;
				returnValue.Name = value.Name;
				// Unless overflow checking is enabled for the build, the two casts keep the bits.
				// A business TypeIndex of -1 is sent as 4294967295 and comes back here as -1. With
				// checking on, an out-of-range value makes either cast throw, and the catch wraps
				// the exception.
				returnValue.TypeIndex = (Int32)value.TypeIndex;
				returnValue.IsNew = value.IsNew;
				return returnValue;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.ChannelType)), ex);
			}
		}
	}
}
