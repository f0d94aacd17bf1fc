/*
 * Converts a unit between NhUnit and UnitType in both directions. Nullable dates become a value
 * plus a Specified flag, Guids become strings, and the unit details are delegated to the service.
 * CurrentUuid is required, while the users and the unit group are optional and map null to null.
 * Every failure is rethrown as a CommunicationTranslatorException that names the source type and
 * keeps the cause as its inner exception.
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
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            // Example: a unit that has been created but never changed, with CreateDate set and
            // ChangeDate null, yields CreateDateSpecified true, ChangeDate equal to
            // DateTime.MinValue and ChangeDateSpecified false. CurrentUuid uses a plain ToString,
            // so it always produces a string.
            try
            {
                // Optional dates use DateTime.MinValue with the Specified flag false. Null users
                // and a null UnitGroupGuid become null strings.
                return new UnitType()
                {
                    Active = value.Active, ChangeDate = value.ChangeDate ?? DateTime.MinValue, ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(), CreateDate = value.CreateDate ?? DateTime.MinValue, CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(), CurrentUuid = value.CurrentUuid.ToString(), Name = value.Name, ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject), UnitGroup = value.UnitGroupGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnit)}", ex);
            }
        }

        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            // Each date is taken only when its Specified flag is true. If the flag is false, any
            // date the service sent, such as MinValue, is dropped and the result is null.
            try
            {
                // The change and create users and the unit group are checked for null. CurrentUuid
                // is parsed directly, so a missing value throws and ends as a translation error.
                return new NhUnit
                {
                    Active = value.Active, ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null, ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null, CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null, CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name, ReadOnly = value.ReadOnly, UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails), UnitGroupGuid = value.UnitGroup != null ? new Guid(value.UnitGroup) : (Guid?)null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitType)}", ex);
            }
        }
    }
}
