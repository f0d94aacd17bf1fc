/*
 * Converts job data search criteria between the internal business form and the SmartCheck
 * V20220304 service form, in both directions. CurrentUuid and JobConfig become UUID criteria, and
 * MeasurementTimeStamp becomes a timestamp criteria. Each goes through the shared translator
 * service only when it is not null, so an absent filter stays absent. Any exception is rethrown as
 * a CommunicationTranslatorException that names the source type and wraps the cause.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhJobDataSearchCriteria"/>.
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhBusinessEntities.CommunicationSearchCriterias.NhJobDataSearchCriteria,
            SmartCheckV20220304.JobDataSearchCriteriaType
        >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.JobDataSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhJobDataSearchCriteria value
        )
        {
            // A null value throws NullReferenceException on the first property read, which the
            // catch wraps.
            try
            {
                // The three filters are independent. For example, only JobConfig set yields a
                // service object with a translated JobConfig and null CurrentUuid and
                // MeasurementTimeStamp.
                return new SmartCheckV20220304.JobDataSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<SmartCheckV20220304.TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the full name of the business-side type being converted
                // from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhJobDataSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhJobDataSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.JobDataSearchCriteriaType value
        )
        {
            try
            {
                // Reverse mapping to NhUuidSearchCriteria and NhTimeStampSearchCriteria. A change
                // to a field's criteria type must match BusinessToService so that round trips keep
                // the same filter kind.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhJobDataSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type, which is the input here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.JobDataSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
