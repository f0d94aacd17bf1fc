/*
 * Converts a unit type between NhUnitType and the service UnitTypeType in both directions. The
 * audit fields follow the shared pattern: nullable dates become a value plus a Specified flag, and
 * user Guids become strings that stay null when absent. The nested type details, holding the SI
 * unit, integration formulas and locales, are passed to service.Translate. Failures in either
 * direction are rethrown as CommunicationTranslatorException with the source type in the message.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, SmartCheckV20220304.UnitTypeType>
    {
        protected override SmartCheckV20220304.UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
                return new SmartCheckV20220304.UnitTypeType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitTypeDetails = service.Translate<SmartCheckV20220304.UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitType)}", exc);
            }
        }

        protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UnitTypeType value)
        {
            try
            {
                return new NhUnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    Name = value.Name,
                    UnitTypeDetailsObject = service.Translate<NhUnitTypeDetails>(value.UnitTypeDetails)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UnitTypeType)}", exc);
            }
        }
    }
}
