/*
 * Converts a unit group between the NhUnitGroup business entity and the SmartCheckV20220304
 * UnitGroupType service type, field by field in both directions. Guids travel as strings. Nullable
 * dates travel as a value plus a Specified flag. The nested details object is passed to
 * service.Translate rather than mapped here. Either direction wraps any exception in a
 * CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, SmartCheckV20220304.UnitGroupType>
    {
        protected override SmartCheckV20220304.UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                return new SmartCheckV20220304.UnitGroupType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<SmartCheckV20220304.UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString()
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroup)}", exc);
            }
        }

        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UnitGroupType value)
        {
            try
            {
                return new NhUnitGroup
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new Guid(value.UnitType)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UnitGroupType)}", exc);
            }
        }
    }
}
