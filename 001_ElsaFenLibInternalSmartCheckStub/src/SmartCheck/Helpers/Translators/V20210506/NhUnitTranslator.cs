using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    ///     Class to enable translation from <see cref="NhUnit" /> to UnitType
    /// </summary>
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        /// <summary>
        ///     Function to implement the translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     <see cref="NhUnit" />
        /// </param>
        /// <returns>
        ///     Translated UnitType
        /// </returns>
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            // Audit fields follow the shared convention: a null date is sent as default(DateTime)
            // with its Specified flag false.
            try
            {
                // A null UnitGroupGuid is sent as a null string, like the users. The nested
                // details, including the locales, go through the service.
                var result = new UnitType
                             {
                                 Active            = value.Active,
                                 ChangeDate        = value.ChangeDate.GetValueOrDefault(),
                                 ChangeDateSpecified = value.ChangeDate.HasValue,
                                 ChangeUser        = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                                 CreateDate        = value.CreateDate.GetValueOrDefault(),
                                 CreateDateSpecified = value.CreateDate.HasValue,
                                 CreateUser        = value.CreateUser == null ? null : value.CreateUser.ToString(),
                                 CurrentUuid       = value.CurrentUuid.ToString(),
                                 Name              = value.Name,
                                 ReadOnly          = value.ReadOnly,
                                 UnitDetails       = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject),
                                 UnitGroup         = value.UnitGroupGuid == null ? null : value.UnitGroupGuid.ToString()
                             };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnit)}", ex);
            }
        }

        /// <summary>
        ///     Function to implement the back translation in the base class
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />
        /// </param>
        /// <param name="value">
        ///     Translated UnitType
        /// </param>
        /// <returns>
        ///     Translated <see cref="NhUnit" />
        /// </returns>
        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            // Any failure in the nested details translation or in a Guid parse is reported as a
            // failure for the whole unit.
            try
            {
                // CurrentUuid must be a valid Guid string. UnitGroup and the user ids may be null,
                // and the dates only count when their Specified flag is set.
                var result = new NhUnit
                             {
                                 Active       = value.Active,
                                 ChangeDate   = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                                 ChangeUser   = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                                 CreateDate   = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                                 CreateUser   = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                                 CurrentUuid  = new Guid(value.CurrentUuid),
                                 Name         = value.Name,
                                 ReadOnly     = value.ReadOnly,
                                 UnitDetailsObject    = service.Translate<NhUnitDetails>(value.UnitDetails),
                                 UnitGroupGuid = value.UnitGroup == null ? (Guid?)null : new Guid(value.UnitGroup)
                             };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitType)}", ex);
            }
        }
    }
}
