/*
 * Converts channel types both ways between the business entity NhChannelType and the contract type
 * ChannelTypeType, as an EntityMapperTranslator that supplies BusinessToService and
 * ServiceToBusiness. The nested channel type details go through the IEntityTranslatorService
 * passed in. The channel unit is kept on that details object in the business model but sits flat
 * on the contract type. Guids travel as strings, the nullable channel group travels as a value
 * plus a Specified flag, and any exception during mapping is rethrown as
 * CommunicationTranslatorException naming the source type, with the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
    {
        public NhChannelTypeTranslator()
        {
        }

        /// <summary>
        /// ChannelUnit is read through ChannelTypeDetailsObject, so a null details object throws
        /// here and the catch wraps it. A null ChannelGroup becomes 0 with ChannelGroupSpecified
        /// false, while 3 becomes 3 with true, so the contract can tell an absent group from group
        /// 0.
        /// </summary>
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            try
            {
                var channelType = new ChannelTypeType()
                {
                    ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    DefaultFilter = value.FilterConfigGuid?.ToString(),
                    Name = value.Name,
                    Permanent = value.IsPermanent,
                    ChannelUnit = value.ChannelTypeDetailsObject.ChannelUnitGuid?.ToString(),
                    ChannelGroup = value.ChannelGroup ?? 0,
                    ChannelGroupSpecified = value.ChannelGroup.HasValue,
                };
                return channelType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhChannelType)}", e);
            }
        }

        /// <summary>
        /// CurrentUuid is required: a null string or text that is not a Guid makes new Guid throw,
        /// and the catch wraps that. DefaultFilter and ChannelUnit are optional, and only null maps
        /// to a null Guid.
        /// </summary>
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
                    FilterConfigGuid = value.DefaultFilter == null ? (Guid?)null : new Guid(value.DefaultFilter),
                    Name = value.Name,
                    IsPermanent = value.Permanent,
                    ChannelGroup = value.ChannelGroupSpecified ? value.ChannelGroup : (uint?)null,
                };
                // This runs after the initializer because the unit belongs to the details object,
                // which exists only once service.Translate has returned it. A null result from
                // that call makes this line throw.
                channelType.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit == null ? (Guid?)null : new Guid(value.ChannelUnit);
                return channelType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelTypeType)}", e);
            }
        }
    }
}
