/*
 * Converts a device search filter in both directions. It carries an optional ActiveOnly flag,
 * which is split into a value and a Specified flag outbound and joined again inbound, and a
 * SerialNumber string, which is assigned directly.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhDeviceSearchCriteria" /> to <see cref="DeviceSearchCriteriaType" />.
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, DeviceSearchCriteriaType>
    {
        protected override DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes false with ActiveOnlySpecified false. SerialNumber is
                // assigned as is, so a null serial number stays null.
                return new DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceSearchCriteria)}", ex);
            }
        }

        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, DeviceSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is rebuilt as null unless ActiveOnlySpecified is true, which makes an
                // unset flag come back unset. SerialNumber is carried across unchanged.
                return new NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?) null,
                    SerialNumber = value.SerialNumber
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceSearchCriteriaType)}", ex);
            }
        }
    }
}
