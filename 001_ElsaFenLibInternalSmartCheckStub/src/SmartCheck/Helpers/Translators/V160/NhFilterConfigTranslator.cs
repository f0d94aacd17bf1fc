/*
 * Maps a single filter configuration between its business entity and the V160 service type,
 * turning the Guid fields into strings outbound and parsing them back inbound. The nested filter
 * details are delegated to the translator service, and every failure is rewrapped as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using NhFilterConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhFilterConfig;
using ServiceFilterConfig = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.FilterConfigType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhFilterConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhFilterConfig, ServiceFilterConfig>
    {
        protected override ServiceFilterConfig BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            try
            {
                // CreateDateSpecified is set true every time, so the date is always sent, even
                // when it is default(DateTime). The Guids use Guid.ToString's default hyphenated
                // form, which new Guid(string) reads back, and a null DeviceTypeGuid yields a null
                // string.
                return new ServiceFilterConfig()
                {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<SmartCheckV160.FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", ex);
            }
        }

        /// <summary>
        /// Reverses the mapping, parsing the Guid strings back; a null or malformed CurrentUuid or
        /// a malformed DeviceType throws and ends up as a translation error. A null DeviceType
        /// reads back as null.
        /// </summary>
        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, ServiceFilterConfig value)
        {
            try
            {
                // An unspecified date falls back to default(DateTime), which is DateTime.MinValue,
                // so a value sent without the flag cannot be told apart from a real minimum date.
                var nval = new NhFilterConfig()
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                };
                ((NhCurrentUuidEntity)nval).CurrentUuid = new Guid(value.CurrentUuid);
                // A missing device type string gives a null device type Guid.
                nval.DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null;
                nval.FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails);
                nval.Name = value.Name;
                return nval;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceFilterConfig)}", ex);
            }
        }
    }
}
