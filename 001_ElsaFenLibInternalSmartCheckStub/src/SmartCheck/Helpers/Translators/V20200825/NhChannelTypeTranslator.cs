/*
 * Converts channel types between the business NhChannelType and the service ChannelTypeType. Their
 * nested details object is converted by the translator service, which handles the input or output
 * choice. The channel unit Guid sits on the business details object but on the service type
 * itself, so each direction moves it across that boundary. Any failure is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;

public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
{
    /// <inheritdoc />
    protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
    {
        try
        {
            return new ChannelTypeType {
                ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
                CurrentUuid = value.CurrentUuid.ToString(),
                IsInput = value.IsInput,
                IsDigital = value.IsDigital,
                DefaultFilter = value.FilterConfigGuid?.ToString(),
                Name = value.Name,
                Permanent = value.IsPermanent,
                ChannelUnit = value.ChannelTypeDetailsObject.ChannelUnitGuid?.ToString(),
                ChannelGroup = value.ChannelGroup ?? default(uint),
                ChannelGroupSpecified = value.ChannelGroup.HasValue
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", ex);
        }
    }

    /// <inheritdoc />
    protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
    {
        try
        {
            var channelType = new NhChannelType {
                ChannelTypeDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails>(value.ChannelTypeDetails),
                CurrentUuid = new Guid(value.CurrentUuid),
                IsInput = value.IsInput,
                IsDigital = value.IsDigital,
                FilterConfigGuid = value.DefaultFilter != null ? new Guid(value.DefaultFilter) : null,
                Name = value.Name,
                IsPermanent = value.Permanent,
                ChannelGroup = value.ChannelGroupSpecified ? value.ChannelGroup : null
            };
            // The unit can only be set once the translated details object exists, so this step
            // must follow the initializer. If the details translation yields null, this line
            // throws and the error is wrapped below.
            channelType.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null ? new Guid(value.ChannelUnit) : null;
            return channelType;
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20200825.ChannelTypeType)}", ex);
        }
    }
}
