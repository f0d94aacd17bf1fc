namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    /// Implements the Entity Mapper translator for the NhFilterConfig entities.
    /// </summary>
    public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
    {
        /// <summary>
        /// Implementation of the business to service translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input business value instance.</param>
        /// <returns>Created service value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
        {
            // FilterDetailsObject is translated with no null check, unlike the external source
            // details. Whether null is accepted depends on the registered details translator, and
            // any exception it throws is wrapped below.
            try
            {
                // CreateDate is a plain DateTime here, so the Specified flag is always true and
                // the date is always sent, even when it is default(DateTime).
                return new FilterConfigType
                {
                    CreateDate          = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid         = value.CurrentUuid.ToString(),
                    DeviceType          = value.DeviceTypeGuid?.ToString(),
                    FilterDetails       = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name                = value.Name
                };
            }
            catch (Exception e)
            {
                // Names the business type so the direction of the failure is clear.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", e);
            }
        }

        /// <summary>
        /// Implementation of the service to business translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input service value instance.</param>
        /// <returns>Created business value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
        {
            // A malformed CurrentUuid or DeviceType string, or a missing CurrentUuid, makes new
            // Guid throw, and the record is rejected.
            try
            {
                // If the service left CreateDate out, it becomes default(DateTime). After a round
                // trip it is then sent back with the flag set.
                return new NhFilterConfig
                {
                    CreateDate          = value.CreateDateSpecified ? value.CreateDate : default(DateTime),
                    CurrentUuid         = new Guid(value.CurrentUuid),
                    DeviceTypeGuid      = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
                    Name                = value.Name
                };
            }
            catch (Exception e)
            {
                // The inner exception keeps the Guid parse error or the details translator error.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterConfigType)}", e);
            }
        }
    }
}
