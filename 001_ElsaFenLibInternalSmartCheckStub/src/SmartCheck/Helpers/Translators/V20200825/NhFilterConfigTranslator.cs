/*
 * Converts a filter configuration between NhFilterConfig and the service type FilterConfigType,
 * turning Guid identifiers into strings and back. The nested filter details are delegated to the
 * translator service. Errors in either direction are wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            try
            {
                // CreateDateSpecified is always true here, so the creation date is always sent,
                // even when it is the DateTime default. FilterDetailsObject is passed to the
                // service as it is. DeviceTypeGuid becomes a null string when absent.
                var filterconfig = new FilterConfigType
                {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name,
                };
                return filterconfig;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", ex);
            }
        }

        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
        {
            try
            {
                // An unflagged CreateDate becomes the DateTime default rather than null.
                // CurrentUuid must be a valid Guid string, and a failure to parse it is rethrown
                // as a translation error.
                var filterconfig = new NhFilterConfig()
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhFilterDetails>(value.FilterDetails),
                    Name = value.Name,
                };
                return filterconfig;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterConfigType)}", ex);
            }
        }
    }
}
