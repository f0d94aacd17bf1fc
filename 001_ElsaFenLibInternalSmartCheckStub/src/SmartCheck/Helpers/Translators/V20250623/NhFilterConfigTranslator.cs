/*
 * Converts a single filter configuration between its business and service forms. The Guid
 * identifiers become text on the way out and are parsed back on the way in, and the nested filter
 * details go to the translator service. Errors in either direction, including identifiers that
 * cannot be parsed, are rethrown wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623 {
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType> {
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value) {
            try {
                // CreateDateSpecified is always set to true, so the date is sent even when it
                // still holds default(DateTime). DeviceTypeGuid?.ToString() gives null rather than
                // text when no device type is set, and Guids are written in the default hyphenated
                // format that new Guid parses back.
                return new FilterConfigType {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", innerException);
            }
        }

        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value) {
            try {
                // An incoming date that is not marked as specified falls back to
                // default(DateTime), which is DateTime.MinValue. CurrentUuid is then required,
                // since new Guid throws on a null string and that ends up as the wrapped
                // translation error.
                NhFilterConfig nhFilterConfig = new NhFilterConfig {
                    CreateDate = (value.CreateDateSpecified ? value.CreateDate : default(DateTime))
                };
                ((NhCurrentUuidEntity)nhFilterConfig).CurrentUuid = new Guid(value.CurrentUuid);
                // new Guid throws on badly formed text, which surfaces as the wrapped translation
                // error. A null DeviceType reads back as null.
                nhFilterConfig.DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null;
                nhFilterConfig.FilterDetailsObject = service.Translate<NhFilterDetails>(value.FilterDetails);
                nhFilterConfig.Name = value.Name;
                return nhFilterConfig;
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterConfigType)}", innerException);
            }
        }
    }
}
