/*
 * Converts channel-type records between the business entity and the SmartCheckV20160713 service
 * type in both directions. Flags and the name are copied as they are, Guids are written as strings
 * and parsed back, and the nested details object is handed to the translator service. The channel
 * unit Guid sits on the business details object but on the top-level service type, so each
 * direction moves it across that nesting. Any failure is rethrown as
 * CommunicationTranslatorException naming the source type, with the original exception as the
 * inner one.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20160713;

    public class NhChannelTypeTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhChannelType, ChannelTypeType>
    {
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhChannelType value)
        {
            try
            {
                // ChannelUnitGuid is read through ChannelTypeDetailsObject, so a null details
                // object throws here and surfaces as the wrapped exception. A null
                // FilterConfigGuid or ChannelUnitGuid becomes a null string through ?. instead of
                // throwing.
                return new ChannelTypeType
                {
                    ChannelTypeDetails = service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    DefaultFilter = value.FilterConfigGuid?.ToString(),
                    Name = value.Name,
                    Permanent = value.IsPermanent,
                    ChannelUnit = value.ChannelTypeDetailsObject.ChannelUnitGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhChannelType)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            try
            {
                // new Guid(string) throws on a null or malformed CurrentUuid, and the catch wraps
                // that exception; DefaultFilter instead maps a null string to a null Guid.
                var result = new NhBusinessEntities.BusinessEntities.NhChannelType
                {
                    ChannelTypeDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails>(value.ChannelTypeDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    FilterConfigGuid = value.DefaultFilter != null ? new Guid(value.DefaultFilter) : (Guid?)null,
                    Name = value.Name,
                    IsPermanent = value.Permanent
                };
                // This is set after the initializer because it writes into the details object that
                // Translate has just returned. It must run after ChannelTypeDetailsObject is
                // assigned, and it throws if Translate returned null.
                result.ChannelTypeDetailsObject.ChannelUnitGuid = value.ChannelUnit != null ? new Guid(value.ChannelUnit) : (Guid?)null;
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ChannelTypeType)), ex);
            }
        }
    }
}
