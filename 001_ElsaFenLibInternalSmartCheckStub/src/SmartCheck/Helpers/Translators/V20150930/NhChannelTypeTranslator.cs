/*
 * Maps channel types between the business entity and the SmartCheck V20150930 type, including
 * their nested details, which are requested from the service by target type. The default filter
 * reference travels as a nullable Guid string. The permanence flag is IsPermanent on the entity
 * and Permanent on the service type. Errors from this mapping or from the nested one come out as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhChannelTypeTranslator : EntityMapperTranslator<NhChannelType, ChannelTypeType>
    {
        protected override ChannelTypeType BusinessToService(IEntityTranslatorService service, NhChannelType value)
        {
            try
            {
                // The nested details are translated first within the initializer. If that fails,
                // its exception becomes the inner exception of the one thrown below.
                return new ChannelTypeType
                {
                    ChannelTypeDetails =
                        service.Translate<ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    DefaultFilter = value.FilterConfigGuid?.ToString(),
                    Name = value.Name,
                    Permanent = value.IsPermanent
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhChannelType)), ex);
            }
        }

        protected override NhChannelType ServiceToBusiness(IEntityTranslatorService service, ChannelTypeType value)
        {
            try
            {
                // Parsing is strict for CurrentUuid but tolerant for DefaultFilter. A null filter
                // string gives a null FilterConfigGuid, while a null or malformed id fails the
                // whole translation.
                return new NhChannelType
                {
                    ChannelTypeDetailsObject =
                        service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails>(value.ChannelTypeDetails),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    IsInput = value.IsInput,
                    IsDigital = value.IsDigital,
                    FilterConfigGuid = value.DefaultFilter != null ? (Guid?)new Guid(value.DefaultFilter) : default(Guid?),
                    Name = value.Name,
                    IsPermanent = value.Permanent
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ChannelTypeType)), ex);
            }
        }
    }
}
