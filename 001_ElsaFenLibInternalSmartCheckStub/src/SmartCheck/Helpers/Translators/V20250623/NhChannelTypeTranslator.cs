/*
 * Converts a channel type between the business entity NhChannelType and the service type
 * ChannelTypeType, in both directions. Identifiers are Guid values on the business side and GUID
 * text on the service side. The nested details object is converted through the supplied translator
 * service. The optional channel group uses a value plus Specified flag pair. Any failure in either
 * direction is rethrown as CommunicationTranslatorException, with the original exception as its
 * inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Nh channel type translator class.
    /// </summary>
    public class NhChannelTypeTranslator : LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhChannelType, ChannelTypeType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            try
            {
                // Guid.ToString produces the hyphenated 36-character form that the Guid
                // constructor in ServiceToBusiness reads back. A null ChannelGroup becomes 0 with
                // ChannelGroupSpecified false, so the serializer can tell an absent group from a
                // real 0. ChannelUnit is read from inside the details object, so a null details
                // object ends in the catch.
                return new ChannelTypeType
                {
                    ChannelTypeDetails =
                        service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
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

        /// <inheritdoc />
        protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            try
            {
                // A null DefaultFilter maps to a null FilterConfigGuid. CurrentUuid, however, must
                // parse: null or malformed text makes the Guid constructor throw, and the catch
                // wraps that.
                var channelType = new NhChannelType
                {
                    ChannelTypeDetailsObject =
                        service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.
                            NhChannelTypeDetails>(value.ChannelTypeDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    FilterConfigGuid = value.DefaultFilter != null
                        ? new Guid(value.DefaultFilter)
                        : (Guid?)null,
                    Name = value.Name,
                    IsPermanent = value.Permanent,
                    ChannelGroup = value.ChannelGroupSpecified ? value.ChannelGroup : (uint?)null
                };
                // ChannelUnit is top-level on the service type but lives inside the details object
                // on the business side. It can only be set after the initializer has produced that
                // object, and it overwrites any unit the details translation already set.
                channelType.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null
                    ? new Guid(value.ChannelUnit)
                    : (Guid?)null;
                return channelType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ChannelTypeType)}",
                    e);
            }
        }

        #endregion
    }
}
