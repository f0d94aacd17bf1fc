/*
 * Maps a filter configuration between the business entity and the V20210506 FilterConfigType. Ids
 * travel as strings, and DeviceTypeGuid travels as DeviceType. The nested filter details are
 * translated through the service with the type pair that NhFilterDetailsTranslator maps. Failures
 * are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    public class NhFilterConfigTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.NhFilterConfig, SmartCheckV20210506.FilterConfigType>
    {
        /// <summary>
        /// CreateDate is a plain DateTime on the entity, so CreateDateSpecified is always set true,
        /// and a null DeviceTypeGuid becomes a null DeviceType string. FilterDetailsObject is
        /// handed to service.Translate as is, with no null check of its own.
        /// </summary>
        protected override SmartCheckV20210506.FilterConfigType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.NhFilterConfig value)
        {
            try
            {
                return new SmartCheckV20210506.FilterConfigType()
                {
                    CreateDate = value.CreateDate,
                    CreateDateSpecified = true,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceType = value.DeviceTypeGuid?.ToString(),
                    FilterDetails = service.Translate<SmartCheckV20210506.FilterDetailsXmlType>(value.FilterDetailsObject),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.NhFilterConfig)), ex);
            }
        }

        /// <summary>
        /// Reverses BusinessToService; FilterDetails is passed to service.Translate as is, and Name
        /// is copied unchanged.
        /// </summary>
        protected override NhBusinessEntities.NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.FilterConfigType value)
        {
            try
            {
                // An unspecified CreateDate becomes DateTime's default value, not the service
                // value, and new Guid fails on a missing CurrentUuid or a malformed CurrentUuid or
                // DeviceType.
                return new NhBusinessEntities.NhFilterConfig()
                {
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : new DateTime(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
                    FilterDetailsObject = service.Translate<NhBusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // The exception is wrapped with the service type name, so a failing parse or
                // details translation is reported as the service-to-business direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20210506.FilterConfigType)), ex);
            }
        }
    }
}
