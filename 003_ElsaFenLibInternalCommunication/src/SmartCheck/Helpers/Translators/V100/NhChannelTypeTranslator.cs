/*
 * Maps channel type records both ways between NhChannelType and ChannelTypeType. The flags and the
 * name are copied, and the uuid and the optional default filter Guid are written as strings and
 * parsed back. The nested details object is handed to the translator service, which converts it
 * with its own mapping. Any exception, including one from that nested call, is wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
	{
		protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
		{
			try
			{
				// Two fields change name on the contract side: FilterConfigGuid becomes
				// DefaultFilter and IsPermanent becomes Permanent.
				return new ChannelTypeType
				{
					ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
					CurrentUuid = value.CurrentUuid.ToString(),
					IsInput = value.IsInput,
					IsDigital = value.IsDigital,
					DefaultFilter = ((value.FilterConfigGuid != null) ? value.FilterConfigGuid.ToString() : null),
					Name = value.Name,
					Permanent = value.IsPermanent
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", x);
			}
		}

		protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
		{
			try
			{
				// A null CurrentUuid or a malformed Guid string makes new Guid throw, and the
				// catch below wraps that error. A null DefaultFilter is allowed and leaves
				// FilterConfigGuid null.
				return new NhChannelType
				{
					ChannelTypeDetailsObject = service.Translate<NhChannelTypeDetails>(value.ChannelTypeDetails),
					CurrentUuid = new Guid(value.CurrentUuid),
					IsInput = value.IsInput,
					IsDigital = value.IsDigital,
					FilterConfigGuid = ((value.DefaultFilter != null) ? new Guid?(new Guid(value.DefaultFilter)) : null),
					Name = value.Name,
					IsPermanent = value.Permanent
				};
			}
			catch (Exception x)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeType)}", x);
			}
		}
	}
}
