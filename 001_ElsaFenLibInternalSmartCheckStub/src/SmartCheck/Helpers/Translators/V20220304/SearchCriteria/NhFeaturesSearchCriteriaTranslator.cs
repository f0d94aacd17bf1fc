/*
 * Converts features search criteria, which hold an array of device search criteria, between the
 * business and SmartCheck V20220304 service forms. Each direction builds a new target object and
 * hands the whole Device array to the translator service with the target array type. Per-element
 * conversion is left to the service. Any failure is wrapped in CommunicationTranslatorException
 * naming the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhFeaturesSearchCriteria" />.
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<
        NhBusinessEntities.CommunicationSearchCriterias.NhFeaturesSearchCriteria,
        SmartCheckV20220304.FeaturesSearchCriteriaType
    >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.FeaturesSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhFeaturesSearchCriteria value
        )
        {
            // A null value throws on the property read, and the exception is wrapped by the catch.
            try
            {
                // Device is passed to service.Translate as is, with no null branch in this method,
                // so the service decides what a null or empty array becomes. The target element
                // type is the pair handled by the device criteria translator in this folder.
                return new SmartCheckV20220304.FeaturesSearchCriteriaType
                {
                    Device = service.Translate<SmartCheckV20220304.DeviceSearchCriteriaType[]>(value.Device),
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the business-side type name, and the cause is kept as
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhFeaturesSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhFeaturesSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.FeaturesSearchCriteriaType value
        )
        {
            try
            {
                // Reverse direction: the service array is requested as an array of
                // NhDeviceSearchCriteria, again without a null branch here.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhBusinessEntities.CommunicationSearchCriterias.NhDeviceSearchCriteria[]>(value.Device),
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type being converted from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.FeaturesSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
