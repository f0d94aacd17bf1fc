using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/> and
    /// <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"/>.
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/>
        /// into the type
        /// <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"/>.
        /// </summary>
        /// <param name="service">
        /// The <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// used for translation of sub-objects.<para />
        /// Do not use self or other references to <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// and
        /// a <see cref="NullReferenceException"/> may occur!
        /// </param>
        /// <param name="value">
        /// The value given to be translated into the type
        /// <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            // This map criterion links two UUID filters. Each side is optional and is translated
            // on its own.
            try
            {
                // Both members use the UUID criterion type. A null side is kept null instead of
                // being passed to the service, so the service sees the filter as absent on that
                // side only.
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.MeasurementData)

                };
            }
            catch (Exception ex)
            {
                // A failure in either side's translation is wrapped with the business type named
                // in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"/>
        /// into the type <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/>.
        /// </summary>
        /// <param name="service">
        /// The <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// used for translation of sub-objects.<para />
        /// Do not use self or other references to <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// and
        /// a <see cref="NullReferenceException"/> may occur!
        /// </param>
        /// <param name="value">
        /// The value given to be translated into the type
        /// <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            // The inverse mapping keeps the same per-side null rule, so a one-sided filter stays
            // one-sided.
            try
            {
                // Each present side is translated to NhUuidSearchCriteria, and an absent side
                // stays null.
                return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception ex)
            {
                // The service-side type is named in the message, and the cause is kept as the
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)}", ex);
            }
        }
    }
}
