/*
 * Converts channel types between the business entity NhChannelType and the service contract
 * ChannelTypeType, in both directions. On the service side Guids travel as strings. The nested
 * details object is handed to the translator service passed in, and the optional channel group is
 * carried as a value plus a Specified flag. Any exception raised while mapping is wrapped in
 * CommunicationTranslatorException, which names the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
    {
        /// <summary>
        /// Nullable business Guids become null strings. A missing ChannelGroup maps to 0 with
        /// ChannelGroupSpecified false, while ChannelGroup 3 gives ChannelGroup 3 with
        /// ChannelGroupSpecified true. ChannelUnit is read from ChannelTypeDetailsObject, so that
        /// object must be set or the property access throws and is wrapped below.
        /// </summary>
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            try
            {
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
                    ChannelGroup = value.ChannelGroup ?? default(uint),
                    ChannelGroupSpecified = value.ChannelGroup != null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", ex);
            }
        }

        protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            try
            {
                var channelType = new NhChannelType
                {
                    ChannelTypeDetailsObject = service.Translate<NhChannelTypeDetails>(value.ChannelTypeDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    FilterConfigGuid = value.DefaultFilter != null ? new Guid(value.DefaultFilter) : null as Guid?,
                    Name = value.Name,
                    IsPermanent = value.Permanent,
                    ChannelGroup = value.ChannelGroupSpecified ? value.ChannelGroup : null as uint?
                };
                // The unit Guid lives on the details object that service.Translate produced, so it
                // can only be assigned after the initializer has created that object. A null
                // ChannelUnit leaves it null, and a malformed one makes new Guid throw, which the
                // catch wraps.
                channelType.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null ? new Guid(value.ChannelUnit) : null as Guid?;
                return channelType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeType)}", ex);
            }
        }
    }
}
