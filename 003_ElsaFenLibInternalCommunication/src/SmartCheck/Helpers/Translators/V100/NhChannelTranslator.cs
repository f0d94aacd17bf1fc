/*
 * Maps channel records both ways between NhChannel and the ChannelType contract type. Guids become
 * strings on the way out and are parsed back with new Guid on the way in, and optional Guids stay
 * null in both directions. Any failure is rethrown as a CommunicationTranslatorException whose
 * inner exception is the original error.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhChannelTranslator : EntityMapperTranslator<NhChannel, ChannelType>
	{
		protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
		{
			try
			{
				ChannelType channelType = new ChannelType();
				// A missing ChannelTypeGuid yields a null string rather than an empty one, and
				// ServiceToBusiness turns a null string back into a null Guid.
				channelType.ChannelType1 = (value.ChannelTypeGuid != null) ? value.ChannelTypeGuid.ToString() : null;
				channelType.CurrentUuid = value.CurrentUuid.ToString();
				channelType.Module = ((value.ModuleGuid != null) ? value.ModuleGuid.ToString() : null);
				channelType.Name = value.Name;
				// The int is cast to uint here, and ServiceToBusiness casts it back to int.
				channelType.TypeIndex = (uint)value.TypeIndex;
				return channelType;
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannel)}", x);
			}
		}

		protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
		{
			try
			{
				return new NhChannel
				{
					ChannelTypeGuid = ((value.ChannelType1 != null) ? new Guid?(new Guid(value.ChannelType1)) : null),
					CurrentUuid = new Guid(value.CurrentUuid),
					ModuleGuid = ((value.Module != null) ? new Guid?(new Guid(value.Module)) : null),
					Name = value.Name,
					TypeIndex = (int)value.TypeIndex
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelType)}", x);
			}
		}
	}
}
