/*
 * Translates unit types between NhUnitType and UnitTypeType. The audit fields follow the same
 * scheme as units and unit groups: dates become a value plus a Specified flag, user ids become
 * nullable strings, and CurrentUuid must be a valid Guid. The nested details go through
 * service.Translate, as UnitTypeDetailsXmlType outward and NhUnitTypeDetails inward.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, UnitTypeType>
    {
        protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
                // For example, a null CreateDate becomes CreateDate = DateTime.MinValue with
                // CreateDateSpecified = false, so the receiving side must check the flag rather
                // than the date value.
                return new UnitTypeType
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
                    UnitTypeDetails = service.Translate<UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject),
        };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitType)}", e);
            }
        }       

        protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, UnitTypeType value)
        {
            try
            {
                // A date is restored only when its Specified flag is true, whatever the date field
                // holds. CurrentUuid is parsed with no check, so a null or malformed id makes the
                // whole call throw, and the exception is wrapped below.
                return new NhUnitType()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    Name = value.Name,
                    UnitTypeDetailsObject = service.Translate<NhUnitTypeDetails>(value.UnitTypeDetails),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitTypeType)}", e);
            }
        }
    }
}
