/*
 * Maps a unit group between the business entity and the V160 service type. It follows the same
 * audit-field pattern as the trigger translator: nullable dates become a value plus a Specified
 * flag, and nullable user Guids become null or a string. The ReadOnly and Active flags are copied
 * unchanged, and the unit type Guid is sent as text. The nested group details are delegated to the
 * translator service. Every failure is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, SmartCheckStub.SmartCheckV160.UnitGroupType>
    {
        protected override SmartCheckStub.SmartCheckV160.UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                return new SmartCheckV160.UnitGroupType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<SmartCheckV160.UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitGroup)), e);
            }
        }

        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.UnitGroupType value)
        {
            try
            {
                return new NhUnitGroup
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.UnitGroupType)), e);
            }
        }
    }
}
