/*
 * Converts a unit between NhUnit and the service UnitType in both directions. It uses the same
 * field pattern as the unit group and unit type translators: Guids as strings, nullable dates as a
 * value plus a Specified flag, and nested details passed to service.Translate. Unlike them, it
 * also carries an optional reference to the unit's group, which stays null on both sides when
 * absent. Any exception is wrapped in a CommunicationTranslatorException that names the source
 * type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, SmartCheckV20220304.UnitType>
    {
        protected override SmartCheckV20220304.UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                return new SmartCheckV20220304.UnitType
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
                    UnitDetails = service.Translate<SmartCheckV20220304.UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid?.ToString(),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnit)}", exc);
            }
        }

        /// <summary>
        /// CurrentUuid must be a valid Guid string; null group and user strings map to null, but
        /// an empty or malformed one throws and is reported as a translation error.
        /// </summary>
        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UnitType value)
        {
            try
            {
                return new NhUnit
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup == null ? (Guid?)null : new Guid(value.UnitGroup)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UnitType)}", exc);
            }
        }
    }
}
