/*
 * Converts a filter configuration between business and V20221117 service form: the create date,
 * current UUID, optional device type GUID, name, and filter details translated through the
 * translator service. Unlike the external records, the create date is not nullable on the business
 * side.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        protected override FilterConfigType BusinessToService(
            IEntityTranslatorService service,
            NhFilterConfig value)
        {
            try
            {
                // CreateDateSpecified is always true, so the date is always written, even when it
                // is DateTime.MinValue. FilterDetailsObject goes to the service without a null
                // branch.
                FilterConfigType serviceEntity = new FilterConfigType()
                {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name
                };
                return serviceEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", ex);
            }
        }
        protected override NhFilterConfig ServiceToBusiness(
            IEntityTranslatorService service,
            FilterConfigType value)
        {
            try
            {
                // An unspecified create date becomes DateTime.MinValue rather than null, because
                // the business field cannot hold null. A non-null DeviceType string must parse as
                // a GUID, or the call fails into the wrapper below.
                NhFilterConfig businessEntity = new NhFilterConfig()
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
                    Name = value.Name
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterConfigType)}", ex);
            }
        }
    }
}
