using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhBearingCacheSearchCriteria"/> and
    /// <see cref="BearingCacheSearchCriteriaType"/>.
    /// </summary>
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhBearingCacheSearchCriteria"/>
        /// into the type
        /// <see cref="BearingCacheSearchCriteriaType"/>.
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
        /// <see cref="BearingCacheSearchCriteriaType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="BearingCacheSearchCriteriaType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override BearingCacheSearchCriteriaType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            // Two independent optional flags each need their own value and Specified pair. Mixing
            // them up would turn one filter into the other.
            try
            {
                // For example, ActiveOnly null with ReadOnly false sends ActiveOnlySpecified false
                // and ReadOnly false with ReadOnlySpecified true. Name is copied as-is, including
                // null.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default,
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    ReadOnly = value.ReadOnly ?? default,
                    ReadOnlySpecified = value.ReadOnly != null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // Wraps failures, including ones from the CurrentUuid and Manufacturer
                // sub-translations.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingCacheSearchCriteria)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="BearingCacheSearchCriteriaType"/>
        /// into the type <see cref="NhBearingCacheSearchCriteria"/>.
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
        /// <see cref="NhBearingCacheSearchCriteria"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhBearingCacheSearchCriteria"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            // The Specified flags decide nullness, so a round trip keeps unset, true and false
            // distinct for both flags.
            try
            {
                // Null UUID criteria stay null, and Name passes through unchanged.
                return new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    ReadOnly = value.ReadOnlySpecified ? (bool?)value.ReadOnly : null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // The service-side type is named in the message, and the cause is kept as the
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheSearchCriteriaType)}", ex);
            }
        }
    }
}
