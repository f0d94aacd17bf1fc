using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhBearingManufacturerSearchCriteria"/> and
    /// <see cref="BearingManufacturerSearchCriteriaType"/>.
    /// </summary>
    public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhBearingManufacturerSearchCriteria"/>
        /// into the type
        /// <see cref="BearingManufacturerSearchCriteriaType"/>.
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
        /// <see cref="BearingManufacturerSearchCriteriaType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="BearingManufacturerSearchCriteriaType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            // Only the single optional flag is mapped, and the service is not used.
            try
            {
                // GetValueOrDefault yields false for null, and the Specified flag records whether
                // a value was really given. This matches the `?? default` used in the sibling
                // translators.
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception ex)
            {
                // Only a null value can realistically fail here, and it is still reported as a
                // translation error.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturerSearchCriteria)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="BearingManufacturerSearchCriteriaType"/>
        /// into the type <see cref="NhBearingManufacturerSearchCriteria"/>.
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
        /// <see cref="NhBearingManufacturerSearchCriteria"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhBearingManufacturerSearchCriteria"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            // This rebuilds the nullable flag from the Specified marker.
            try
            {
                // An unspecified flag reads back as null whatever the transmitted bool holds.
                return new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception ex)
            {
                // The service-side type is named in the message, and the cause is kept as the
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingManufacturerSearchCriteriaType)}", ex);
            }
        }
    }
}
