using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    ///     Translator for FilterConfig Mo's <see cref="NhFilterConfig" /> to its communication equivalent
    ///     <see cref="FilterConfigType" />.
    /// </summary>
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        /// <summary>
        ///     Translates the given business entity to its corresponding communication equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The business entity to translate.</param>
        /// <returns>The translated communication entity.</returns>
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            // Conversion errors from the GUID strings or the nested details translator are wrapped
            // here under the business type name.
            try
            {
                // CreateDateSpecified is always set, so the date is always sent, even when
                // CreateDate holds its default value.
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
                // The original exception is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", ex);
            }
        }

        /// <summary>
        ///     Translates the given communication entity to its corresponding business equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The communication entity to translate.</param>
        /// <returns>The translated business entity.</returns>
        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
        {
            // Invalid GUID text in the message throws here and is reported as a failure to
            // translate the message type.
            try
            {
                // An unspecified create date maps to default(DateTime), so a missing date and
                // DateTime.MinValue cannot be told apart afterwards. CurrentUuid must be GUID text
                // and DeviceType GUID text or null; other values make new Guid throw.
                return new NhFilterConfig
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // Wraps GUID parsing errors as well as nested translation errors.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterConfigType)}", ex);
            }
        }
    }
}
