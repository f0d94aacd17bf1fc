/*
 * Converts unit, unit-group, unit-detail, locale, integration and trigger entities between the
 * business classes and the service types, in both directions. Each translator class overrides
 * BusinessToService and ServiceToBusiness of EntityMapperTranslator and copies fields one by one.
 * Nested objects and arrays are not mapped here; they are handed to the IEntityTranslatorService
 * passed into every call, which lets one translator lean on another through the service. Guids
 * travel as strings. Nullable dates travel as a value plus a Specified flag. Every override wraps
 * any exception in a CommunicationTranslatorException that names the source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Maps a trigger, including its base and current identifiers, its optional measurement
    /// configuration link and its nested trigger details.
    /// </summary>
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        /// <summary>
        /// A null business date becomes DateTime's default value with its Specified flag set to
        /// false. For example, a null ChangeDate yields ChangeDate = 0001-01-01 and
        /// ChangeDateSpecified = false. Nullable user Guids become null strings when they are
        /// empty, and Guids with a value become their standard hyphenated text. A null value throws
        /// on the first member access, and the catch below wraps that exception.
        /// </summary>
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            try
            {
                return new TriggerType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            }
            catch (Exception exception)
            {
                // The original exception is kept as the inner exception, so the real cause, such
                // as a Guid parse error from a nested call, is still available to the caller.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", exception);
            }
        }

        /// <summary>
        /// Reads a date only when its Specified flag is true, so a date sent with the flag false
        /// comes back as null. BaseUuid and CurrentUuid are required: a null string makes new Guid
        /// throw ArgumentNullException and malformed text throws FormatException, and both are
        /// wrapped below. The optional Guid strings map to null only when they are null; an empty
        /// string is still parsed and throws.
        /// </summary>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            try
            {
                return new NhTrigger
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : (Guid?)null,
                    Name = value.Name,
                    TriggerDetailsObject = service.Translate<NhTriggerDetails>(value.TriggerDetails)
                };
            }
            catch (Exception exception)
            {
                // Builds the same message as the other translators, using string.Format instead of
                // interpolation.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TriggerType)), exception);
            }
        }
    }

    /// <summary>
    /// Maps a unit's SI conversion values and its localized display names.
    /// </summary>
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                // FromSi and ToSi are copied unchanged. The locale collection is passed to the
                // service as a whole array, so what a null Locale produces is decided by the
                // service, not here.
                return new UnitDetailsXmlType
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", exception);
            }
        }

        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            try
            {
                // Mirrors BusinessToService; the service converts the locale array back into
                // business locales.
                return new NhUnitDetails
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", exception);
            }
        }
    }

    /// <summary>
    /// Maps the details of a unit group: the default member Guid and the group's origin.
    /// </summary>
    public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
    {
        protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
        {
            try
            {
                // Default is a non-nullable Guid, so it is always sent as text. Origin is a
                // different type on each side and is converted by the service.
                return new UnitGroupDetailsXmlType
                {
                    Default = value.Default.ToString(),
                    Origin = service.Translate<OriginType>(value.Origin)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", exception);
            }
        }

        protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
        {
            try
            {
                // A null or malformed Default string throws here and is reported as a translation
                // failure for the whole group details object.
                return new NhUnitGroupDetails
                {
                    Default = new Guid(value.Default),
                    Origin = service.Translate<UnitGroupOrigin>(value.Origin)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", exception);
            }
        }
    }

    /// <summary>
    /// Maps a unit group. Unlike a trigger, a unit group carries no BaseUuid or Name, only
    /// CurrentUuid, a ReadOnly flag and the link to its unit type.
    /// </summary>
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
    {
        protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                // Uses the same date and user conventions as the trigger translator. UnitTypeGuid
                // is not nullable, so UnitType is always a non-null Guid string.
                return new UnitGroupType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", exception);
            }
        }

        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
        {
            try
            {
                // Both CurrentUuid and UnitType must hold valid Guid text. If either one is
                // missing, the whole group fails to translate rather than getting an empty link.
                return new NhUnitGroup
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupType)}", exception);
            }
        }
    }

    /// <summary>
    /// Maps a unit integration: a formula string and the Guid of the unit it integrates to.
    /// </summary>
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
    {
        protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            try
            {
                // Formula is copied as it is. Only IntegratedUnit is converted, to its hyphenated
                // Guid text.
                return new UnitIntegrationType
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitIntegration)}", exception);
            }
        }

        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
        {
            try
            {
                // IntegratedUnit is required; a null or malformed string throws and is wrapped
                // below.
                return new NhUnitIntegration
                {
                    Formula = value.Formula,
                    IntegratedUnit = new Guid(value.IntegratedUnit)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitIntegrationType)}", exception);
            }
        }
    }

    /// <summary>
    /// Maps a single localized name of a unit. Both directions copy two strings, so the catch can
    /// only be reached when value itself is null.
    /// </summary>
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
    {
        protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                return new UnitLocaleType
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitLocale)}", exception);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
        {
            try
            {
                return new NhUnitLocale
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitLocaleType)}", exception);
            }
        }
    }

    /// <summary>
    /// Maps the bundle that carries units, unit groups and unit types together. Each collection is
    /// translated as an array through the service.
    /// </summary>
    public class NhUnitsReadTranslator : EntityMapperTranslator<NhUnitsReadWriteType, UnitsReadType>
    {
        protected override UnitsReadType BusinessToService(IEntityTranslatorService service, NhUnitsReadWriteType value)
        {
            try
            {
                // Each list is turned into an array before it is handed to the service. A null
                // list throws here instead of being sent as an absent array.
                return new UnitsReadType
                {
                    Unit = service.Translate<UnitType[]>(value.Units.ToArray()),
                    UnitGroup = service.Translate<UnitGroupType[]>(value.UnitGroups.ToArray()),
                    UnitType = service.Translate<UnitTypeType[]>(value.UnitTypes.ToArray())
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitsReadWriteType)}", exception);
            }
        }

        protected override NhUnitsReadWriteType ServiceToBusiness(IEntityTranslatorService service, UnitsReadType value)
        {
            try
            {
                // An absent array on the service side becomes an empty list rather than null, so
                // the business object's three lists are never null after this method. For example,
                // if Unit is null and UnitGroup has two entries, the result has an empty Units
                // list and two UnitGroups. This does not mirror BusinessToService, which throws on
                // a null list.
                return new NhUnitsReadWriteType
                {
                    Units = value.Unit != null
                        ? service.Translate<NhUnit[]>(value.Unit).ToList()
                        : new List<NhUnit>(),
                    UnitGroups = value.UnitGroup != null
                        ? service.Translate<NhUnitGroup[]>(value.UnitGroup).ToList()
                        : new List<NhUnitGroup>(),
                    UnitTypes = value.UnitType != null
                        ? service.Translate<NhUnitType[]>(value.UnitType).ToList()
                        : new List<NhUnitType>()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitsReadType)}", exception);
            }
        }
    }

    /// <summary>
    /// Maps a single unit. A unit has the same audit fields as a unit group, plus a Name, its
    /// nested details and a link to its owning group.
    /// </summary>
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                // UnitGroupGuid is not nullable, so every translated unit carries a group
                // identifier. The nested details are converted by the service, which is expected
                // to convert them with the unit details translator above.
                return new UnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnit)}", exception);
            }
        }

        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            try
            {
                // Dates are read only when their Specified flag is true. CurrentUuid and UnitGroup
                // must parse as Guids, while ChangeUser and CreateUser may be null. Any failure,
                // including one inside the nested details, surfaces as a translation failure for
                // the unit.
                return new NhUnit
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = new Guid(value.UnitGroup)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitType)}", exception);
            }
        }
    }
}
