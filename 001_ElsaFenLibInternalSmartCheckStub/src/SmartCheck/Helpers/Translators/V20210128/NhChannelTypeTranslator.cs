/*
 * Converts channel types between NhChannelType and ChannelTypeType. The nested details object is
 * translated through the service. The channel unit is moved by hand in each direction, because it
 * sits on the details object in the business model but at the top level of the service type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
    {
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            try
            {
                // ChannelTypeDetailsObject is dereferenced to read ChannelUnitGuid, so a null
                // details object fails here and is rethrown as a CommunicationTranslatorException.
                // ChannelGroup follows the Specified pattern: a null value becomes 0 with
                // ChannelGroupSpecified set to false.
                return new ChannelTypeType
                {
                    ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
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
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", e);
            }
        }

        protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            try
            {
                // FilterConfigGuid becomes null when DefaultFilter is null, and ChannelGroup
                // becomes null when ChannelGroupSpecified is false.
                var nhChannelType = new NhChannelType
                {
                    ChannelTypeDetailsObject = service.Translate<NhChannelTypeDetails>(value.ChannelTypeDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    FilterConfigGuid = value.DefaultFilter != null ? (Guid?)new Guid(value.DefaultFilter) : null,
                    Name = value.Name,
                    IsPermanent = value.Permanent,
                    ChannelGroup = value.ChannelGroupSpecified ? value.ChannelGroup : (uint?)null
                };
                // Runs only after the initializer so that the translated details object exists. If
                // the service produced null for it, this line throws and the catch wraps the
                // error.
                nhChannelType.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null ? (Guid?)new Guid(value.ChannelUnit) : null;
                return nhChannelType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeType)}", e);
            }
        }
    }
}
