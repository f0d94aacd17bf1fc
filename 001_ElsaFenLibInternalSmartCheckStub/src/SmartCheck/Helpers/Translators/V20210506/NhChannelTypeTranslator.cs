/*
 * Translates a channel type between NhChannelType and SmartCheckV20210506.ChannelTypeType. The
 * nested details object goes through service.Translate, and the flat fields are copied here. The
 * channel unit sits on the details object in the business model but directly on the service type,
 * so each direction moves it across by hand.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, SmartCheckV20210506.ChannelTypeType>
    {
		protected override SmartCheckV20210506.ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
		{
			try
			{
				// ChannelUnit is read through ChannelTypeDetailsObject, so a null details object
				// throws here and the catch wraps the error in CommunicationTranslatorException. A
				// null ChannelGroup is sent as 0 with ChannelGroupSpecified false.
				var result = new SmartCheckV20210506.ChannelTypeType
				{
					ChannelTypeDetails = service.Translate<SmartCheckV20210506.ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
					CurrentUuid = value.CurrentUuid.ToString(),
					IsInput = value.IsInput,
					IsDigital = value.IsDigital,
					DefaultFilter = value.FilterConfigGuid?.ToString(),
					Name = value.Name,
					Permanent = value.IsPermanent,
					ChannelUnit = value.ChannelTypeDetailsObject.ChannelUnitGuid?.ToString(),
					ChannelGroup = value.ChannelGroup.GetValueOrDefault(),
					ChannelGroupSpecified = value.ChannelGroup.HasValue
                };

                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", ex);
			}
        }

		protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.ChannelTypeType value)
		{
			try
			{
				var result = new NhChannelType
				{
					ChannelTypeDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails>(value.ChannelTypeDetails),
					CurrentUuid = new Guid(value.CurrentUuid),
					IsInput = value.IsInput,
					IsDigital = value.IsDigital,
					FilterConfigGuid = value.DefaultFilter != null ? (Guid?)new Guid(value.DefaultFilter) : null,
					Name = value.Name,
					IsPermanent = value.Permanent,
					ChannelGroup = value.ChannelGroupSpecified ? (UInt32?)value.ChannelGroup : null
                };
				// This runs after the initializer because it writes into the details object that
				// the translation above produced. Any ChannelUnitGuid already on that object is
				// overwritten with the service value, or with null when ChannelUnit is absent.
				result.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null ? (Guid?)new Guid(value.ChannelUnit) : null;

                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210506.ChannelTypeType)}", ex);
			}
        }
    }
}
