/*
 * Translates units between NhUnit and UnitType. A unit has the same audit fields as unit groups
 * and unit types, and also a Name and an optional link to its unit group. That link is a nullable
 * Guid on the business side and a string on the service side. The details object is passed to
 * service.Translate in each direction. Every failure is wrapped in a
 * CommunicationTranslatorException that names the type being translated.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                // Missing dates go out as DateTime.MinValue with the matching Specified flag
                // false, and missing user ids or a missing unit group go out as null strings. A
                // value built here therefore comes back from ServiceToBusiness with the same
                // fields null.
                return new UnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject), 
                    UnitGroup = value.UnitGroupGuid?.ToString(),

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnit)}", e);
            }
        }

        /// <summary>
        /// Unlike NhUnitGroupTranslator, which parses its UnitType unconditionally, this method
        /// treats the group reference as optional: UnitGroup is parsed only when present.
        /// </summary>
        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            try
            {
                // CurrentUuid must hold a parseable Guid string; a null or malformed one throws and
                // is wrapped, while a null UnitGroup and null user ids map to null.
                return new NhUnit
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup != null ? new Guid(value.UnitGroup) : (Guid?)null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitType)}", e);
            }
        }
    }
}
