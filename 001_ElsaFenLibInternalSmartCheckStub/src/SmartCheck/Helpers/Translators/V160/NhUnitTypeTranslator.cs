/*
 * Converts a unit type between NhUnitType and the V160 UnitTypeType, following the same pattern as
 * the unit translator. Flags and the name are copied directly, Guid identifiers travel as strings,
 * and nullable dates travel as a value plus a Specified flag. The nested details are handed to the
 * translator service with UnitTypeDetailsXmlType or NhUnitTypeDetails as the target type. Either
 * direction wraps any exception in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, UnitTypeType>
    {
        protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
                // ChangeDate and CreateDate fall back to default(DateTime) when null. The matching
                // Specified flag records that they were absent, so ServiceToBusiness can restore
                // null.
                return new UnitTypeType()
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
                // The message uses the source type of this direction, NhUnitType, so a failure
                // here can be told apart from one in ServiceToBusiness.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitType)), e);
            }
        }

        protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, UnitTypeType value)
        {
            try
            {
                // ChangeUser and CreateUser stay null when their string is null, but a non-null
                // string must parse as a Guid. CurrentUuid is always parsed, so a missing
                // identifier throws and is wrapped below.
                return new NhUnitType()
                {
                    Active = value.Active,
                    ChangeDate =  value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    Name = value.Name,
                    UnitTypeDetailsObject = service.Translate<NhUnitTypeDetails>(value.UnitTypeDetails),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeType)), e);
            }
        }
    }
}
