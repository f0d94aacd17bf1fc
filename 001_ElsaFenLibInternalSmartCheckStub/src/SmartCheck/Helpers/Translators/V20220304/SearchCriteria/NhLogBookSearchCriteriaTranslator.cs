/*
 * Converts log book search criteria between the internal business form and the SmartCheck
 * V20220304 service form, in both directions. CurrentUuid maps to a UUID criteria and Level to a
 * 32-bit unsigned criteria. Each is translated through the shared service only when not null.
 * Failures are rethrown as CommunicationTranslatorException with the cause as inner exception.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhLogBookSearchCriteria"/>.
    /// </summary>
    public class NhLogBookSearchCriteriaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhBusinessEntities.CommunicationSearchCriterias.NhLogBookSearchCriteria,
            SmartCheckV20220304.LogBookSearchCriteriaType
        >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.LogBookSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhLogBookSearchCriteria value
        )
        {
            // A null value throws on the first property read and ends in the catch below.
            try
            {
                // CurrentUuid and Level are converted independently. For example, a null Level
                // with a set CurrentUuid yields a Uint32SearchCriteria-free result whose Level is
                // null.
                return new SmartCheckV20220304.LogBookSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<SmartCheckV20220304.Uint32SearchCriteria>(value.Level),
                };
            }
            catch(Exception ex)
            {
                // This message interpolates the service-side type name, LogBookSearchCriteriaType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.LogBookSearchCriteriaType)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhLogBookSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.LogBookSearchCriteriaType value
        )
        {
            try
            {
                // Reverse mapping: UUID criteria become NhUuidSearchCriteria and Level becomes
                // NhUInt32SearchCriteria, with null kept as null.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhLogBookSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.Level),
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type, the input of this direction, and wraps
                // the original exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.LogBookSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
