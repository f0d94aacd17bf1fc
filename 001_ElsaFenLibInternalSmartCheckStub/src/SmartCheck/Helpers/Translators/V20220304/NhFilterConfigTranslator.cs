/*
 * Maps a filter configuration between NhFilterConfig and FilterConfigType. The Guid identifiers
 * become strings, the date carries a Specified flag on the contract side, and the nested filter
 * details are passed to service.Translate for the pair that NhFilterDetailsTranslator maps.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            try
            {
                // CreateDateSpecified is always true because the business CreateDate is a plain
                // DateTime with no absent state. So a date that came in unspecified and was stored
                // as default(DateTime) goes back out as a specified minimum date. A null
                // DeviceTypeGuid becomes a null DeviceType string.
                FilterConfigType result = new FilterConfigType
                {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,

                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name,
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFilterConfig)), exc);
            }
        }

        /// <summary>
        /// A missing service CreateDate becomes default(DateTime), so absent and minimum dates
        /// can't be told apart afterwards. A null or malformed CurrentUuid or a malformed
        /// DeviceType makes the translation fail; a null DeviceType reads back as null.
        /// </summary>
        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
        {
            try
            {
                // FilterDetails has no null check of its own here, unlike DeviceType, so a null
                // value is handled however service.Translate handles it for that pair.
                NhFilterConfig result = new NhFilterConfig
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
                    Name = value.Name,
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FilterConfigType)), exc);
            }
        }
    }
}
