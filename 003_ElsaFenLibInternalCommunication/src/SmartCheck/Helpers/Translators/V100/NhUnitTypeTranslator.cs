/*
 * Maps a unit type between the business entity NhUnitType and the service type UnitTypeType, in
 * both directions. It follows the same scheme as NhUnitTranslator: Guids travel as strings,
 * nullable dates as a value plus a Specified flag, and nested details go through the service
 * parameter, here as UnitTypeDetailsXmlType and NhUnitTypeDetails. Unlike a unit, a unit type
 * carries no group reference.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, UnitTypeType>
    {
        protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
                // A null ChangeDate or CreateDate is written as default(DateTime) with Specified
                // false, and a set date is copied with Specified true. Because of ?., a null
                // ChangeUser or CreateUser gives a null string rather than an empty one.
                return new UnitTypeType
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
                    UnitTypeDetails = service.Translate<UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitType)), e);
            }
        }

        protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, UnitTypeType value)
        {
            try
            {
                // A date whose Specified flag is false comes back as null even if a value was
                // sent. CurrentUuid must hold a parseable Guid string. User strings may be null,
                // but if present they must also parse, or new Guid throws.
                return new NhUnitType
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
                // The original exception, for example a FormatException from a Guid string, is
                // kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeType)), e);
            }
        }
    }
}
