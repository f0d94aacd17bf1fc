/*
 * Converts device search criteria between the business form, where ActiveOnly is a nullable bool,
 * and the SmartCheck V20220304 service form, where it is a plain bool plus an ActiveOnlySpecified
 * flag. BusinessToService splits the nullable into value and flag, and ServiceToBusiness joins
 * them back. SerialNumber is assigned directly in both directions without going through the
 * translator service. Failures are wrapped in CommunicationTranslatorException naming the source
 * type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhDeviceSearchCriteria"/>.
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhBusinessEntities.CommunicationSearchCriterias.NhDeviceSearchCriteria,
            SmartCheckV20220304.DeviceSearchCriteriaType
        >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.DeviceSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhDeviceSearchCriteria value
        )
        {
            // A null value fails on the first property read and is wrapped by the catch.
            try
            {
                // Trace: null gives ActiveOnly false with ActiveOnlySpecified false, true gives
                // true and true, and false gives false and true. So an unset filter and an
                // explicit false differ only by the flag.
                return new SmartCheckV20220304.DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber,
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the full name of the business-side type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhDeviceSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhDeviceSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.DeviceSearchCriteriaType value
        )
        {
            try
            {
                // The flag decides, not the bool. ActiveOnlySpecified false yields null even when
                // ActiveOnly is true, while ActiveOnlySpecified true yields ActiveOnly as is, so
                // false stays false.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : null,
                    SerialNumber = value.SerialNumber,
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type being converted from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.DeviceSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
