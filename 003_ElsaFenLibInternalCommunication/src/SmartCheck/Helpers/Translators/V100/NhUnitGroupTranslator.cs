/*
 * Converts a unit group record between NhUnitGroup and UnitGroupType. Flags are copied, and
 * identifiers become strings that are parsed back. Optional dates round-trip through companion
 * Specified flags, and optional users through null strings. The details object is delegated to the
 * service, and its type pair matches NhUnitGroupDetailsTranslator. Any error, including one from
 * that nested translation, is wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhUnitGroup 
    /// </summary>
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                // A null date is sent as default(DateTime) with its Specified flag false. For
                // example, a missing CreateDate gives CreateDate = DateTime.MinValue and
                // CreateDateSpecified = false. A null ChangeUser or CreateUser becomes a null
                // string.
                return new UnitGroupType()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString()
                };
            }
            catch (Exception e)
            {
                // The message names the source business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
        {
            try
            {
                // The Specified flags decide whether a date is present, not the date values. A
                // service date whose flag is false comes back as null, whatever value it holds.
                // User strings are parsed only when they are non-null, while CurrentUuid and
                // UnitType are parsed unconditionally and must hold valid Guid text.
                return new NhUnitGroup()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : new DateTime?(),
                    ChangeUser = value.ChangeUser != null ? Guid.Parse(value.ChangeUser) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : new DateTime?(),
                    CreateUser = value.CreateUser != null ? Guid.Parse(value.CreateUser) : new Guid?(),
                    CurrentUuid = Guid.Parse(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = Guid.Parse(value.UnitType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupType)}", e);
            }
        }

        #endregion
    }
}
