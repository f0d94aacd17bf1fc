/*
 * Maps a filter configuration between NhFilterConfig and FilterConfigType. Guid identifiers are
 * converted to and from strings, and the nested filter details are handed to the translator
 * service. Failures in either direction are wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            try
            {
                // CreateDate is always marked as specified, because the business value is assigned
                // directly to a DateTime. A null DeviceTypeGuid becomes a null string.
                return new FilterConfigType
                {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFilterConfig)),
                    ex);
            }
        }

        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
        {
            try
            {
                // When the service omits CreateDate, the entity gets default(DateTime), which is
                // DateTime.MinValue. CurrentUuid must parse as a Guid, while DeviceType is parsed
                // only when present.
                return new NhFilterConfig
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhFilterDetails>(value.FilterDetails),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FilterConfigType)),
                    ex);
            }
        }
    }
}
