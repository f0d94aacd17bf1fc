using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Maps unit types both ways, delegating the details object to the details translator through
    /// the service.
    /// </summary>
    public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, UnitTypeType>
    {
        protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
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
                    UnitTypeDetails = service.Translate<UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject)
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
                return new NhUnitType()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    Name = value.Name,
                    UnitTypeDetailsObject = service.Translate<NhUnitTypeDetails>(value.UnitTypeDetails)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitTypeType)}", e);
            }
        }
    }
}
