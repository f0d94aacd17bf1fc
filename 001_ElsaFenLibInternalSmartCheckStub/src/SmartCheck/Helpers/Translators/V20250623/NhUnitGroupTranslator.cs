/*
 * Converts a unit group between NhUnitGroup and UnitGroupType. Nullable dates become a value plus
 * a Specified flag, Guids become strings, and the nested group details go through the service to
 * the details mapping. CurrentUuid and UnitType are required in both directions, while the change
 * and create users are optional. Any failure is wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
    {
        protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                // For a group that has never changed, ChangeDate is null, so the output carries
                // DateTime.MinValue with ChangeDateSpecified false. UnitTypeGuid and CurrentUuid
                // use a plain ToString, whereas the users use ?. so that null stays null.
                return new UnitGroupType
                {
                    Active = value.Active, ChangeDate = value.ChangeDate ?? DateTime.MinValue, ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(), CreateDate = value.CreateDate ?? DateTime.MinValue, CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(), CurrentUuid = value.CurrentUuid.ToString(), ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject), UnitType = value.UnitTypeGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", ex);
            }
        }

        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
        {
            try
            {
                // The dates are taken only when their Specified flag is set, and the users only
                // when they are non-null. CurrentUuid and UnitType are parsed unconditionally, so
                // a group without a unit type fails the whole conversion instead of producing an
                // empty Guid.
                return new NhUnitGroup
                {
                    Active = value.Active, ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null, ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null, CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid), ReadOnly = value.ReadOnly, UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupType)}", ex);
            }
        }
    }
}
