/*
 * Maps a unit group in both directions between the business entity and the service type. Nullable
 * dates become a value plus a Specified flag, nullable user Guids become strings or null, and the
 * reverse direction rebuilds them from those. The nested group details go through the translator
 * service rather than being mapped here. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnitGroup" /> to UnitGroupType
    /// </summary>
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnitGroup" />
        /// </param>
        /// <returns>
        ///     Translated UnitGroupType
        /// </returns>
        protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            // The try covers the nested service translation as well, so a failure inside the
            // details translation is also reported as a failure of this unit group.
            try
            {
                // A null ChangeDate or CreateDate is sent as DateTime.MinValue with its Specified
                // flag false, so a receiver has to check the flag, not the date. Users are sent as
                // Guid strings in the default hyphenated form, and a null user is sent as a null
                // string.
                var result = new UnitGroupType
                             {
                                 Active            = value.Active,
                                 ChangeDate        = value.ChangeDate.GetValueOrDefault(),
                                 ChangeDateSpecified = value.ChangeDate.HasValue,
                                 ChangeUser        = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                                 CreateDate        = value.CreateDate.GetValueOrDefault(),
                                 CreateDateSpecified = value.CreateDate.HasValue,
                                 CreateUser        = value.CreateUser == null ? null : value.CreateUser.ToString(),
                                 CurrentUuid       = value.CurrentUuid.ToString(),
                                 ReadOnly          = value.ReadOnly,
                                 UnitGroupDetails  = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                                 UnitType          = value.UnitTypeGuid.ToString()
                                 
                             };
                return result;
            }
            catch (Exception ex)
            {
                // The message names the business type, which separates this direction from the
                // reverse one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitGroupType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnitGroup" />
        /// </returns>
        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
        {
            // CurrentUuid and UnitType have no null check, so they are required: the Guid
            // constructor throws on a null or malformed string, and that is wrapped below.
            try
            {
                // Dates are taken only when their Specified flag is set. For example,
                // CreateDateSpecified false gives CreateDate null even though the received date is
                // DateTime.MinValue, so a null survives the round trip.
                var result = new NhUnitGroup
                             {
                                 Active              = value.Active,
                                 ChangeDate          = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                                 ChangeUser          = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                                 CreateDate          = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                                 CreateUser          = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                                 CurrentUuid         = new Guid(value.CurrentUuid),
                                 ReadOnly            = value.ReadOnly,
                                 UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                                 UnitTypeGuid        = new Guid(value.UnitType)
                             };
                return result;
            }
            catch (Exception ex)
            {
                // As above, the message names the service type that could not be turned back into
                // a business entity.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupType)}", ex);
            }
        }
    }
}
