/*
 * Converts a filter configuration in both directions: its CurrentUuid, an optional device type
 * GUID, its name, its create date and its nested filter details. The nested details go through the
 * translator service as the device filter details type. Errors from either direction are rethrown
 * as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator for to/from <see cref="NhFilterConfig"/> types
    /// </summary>
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        /// <inheritdoc />
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            try
            {
                // CreateDateSpecified is always true because the business CreateDate is a plain
                // DateTime with no absent state. FilterDetailsObject is passed to the service
                // without a null check, and a null DeviceTypeGuid becomes a null string.
                return new FilterConfigType
                {
                    CreateDate         = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid        = value.CurrentUuid.ToString(),
                    DeviceType         = value.DeviceTypeGuid?.ToString(),
                    FilterDetails      = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name               = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
        {
            try
            {
                // When the XML create date is not specified, CreateDate becomes DateTime.MinValue.
                // Writing that object back sends MinValue as a specified date. CurrentUuid is
                // required: a null or malformed string makes the Guid constructor throw, which the
                // catch below rethrows.
                return new NhFilterConfig
                {
                    CreateDate          = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                    CurrentUuid         = new Guid(value.CurrentUuid),
                    DeviceTypeGuid      = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
                    Name                = value.Name
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the original cause, such as a Guid format error.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterConfigType)}", ex);
            }
        }
    }
}
