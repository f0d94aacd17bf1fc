/*
 * Maps device search criteria between NhDeviceSearchCriteria and the SmartCheckV20210128
 * DeviceSearchCriteriaType. SerialNumber is copied as is. The nullable ActiveOnly is turned into a
 * value plus an ActiveOnlySpecified flag, and turned back on the reverse path. Neither method uses
 * the translator service argument.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

    /// <summary>
    /// NhDeviceSearchCriteria translator.
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType();
                // Null gives ActiveOnly=false, ActiveOnlySpecified=false, while false gives false
                // with the flag true. Only the flag tells "not given" apart from "false".
                obj.ActiveOnly = value.ActiveOnly.GetValueOrDefault();
                obj.ActiveOnlySpecified = value.ActiveOnly.HasValue;
                // SerialNumber is assigned directly with no null or empty check, so whatever the
                // business object holds, null included, goes through.
                obj.SerialNumber = value.SerialNumber;
                return obj;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType value)
        {
            try
            {
                NhDeviceSearchCriteria obj = default;
                obj = new NhDeviceSearchCriteria();
                // When the flag is unset the result is null whatever ActiveOnly holds, so
                // false/false on the service side returns as null, which matches the forward
                // mapping.
                obj.ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : default(bool?);
                obj.SerialNumber = value.SerialNumber;
                return obj;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType)}", ex);
            }
        }
    }
}
