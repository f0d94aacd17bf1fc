/*
 * Converts unit groups between the business entity NhUnitGroup and the service type UnitGroupType,
 * in both directions. Scalar fields are copied as they are. Guid ids travel as strings, and each
 * nullable date becomes a value plus a Specified flag. The nested details object is handed to
 * service.Translate, so the details themselves are converted there. Any failure in either
 * direction is rethrown as a CommunicationTranslatorException that names the source type and
 * carries the original exception inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
    {
        protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime), which is
                // DateTime.MinValue, with its Specified flag false. ServiceToBusiness reads that
                // flag to turn the date back into null, so the flag and not the date value decides
                // whether a date is present.
                return new UnitGroupType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate <UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),                   
                    UnitType = value.UnitTypeGuid.ToString(),
                    
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", e);
            }
        }

        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
        {
            try
            {
                // Null user id strings map to null, but CurrentUuid and UnitType are parsed with
                // no null check. A null or malformed string in either of them throws and fails the
                // whole translation.
                return new NhUnitGroup
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),  
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupType)}", e);
            }
        }
    }
}
