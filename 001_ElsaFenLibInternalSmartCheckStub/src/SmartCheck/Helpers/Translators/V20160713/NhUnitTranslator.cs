/*
 * Converts a unit between its business entity and the SmartCheck V20160713 XML service type, in
 * both directions, by overriding the two mapping hooks of the generic mapper translator. Nullable
 * dates become a plain value plus a Specified flag, and nullable GUIDs become strings or null. The
 * nested details object is passed back to the shared translation service, so whichever translator
 * is registered for that type pair does the work. A failure in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUnitTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUnit, SmartCheckV20160713.UnitType>
    {
        protected override SmartCheckV20160713.UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                // A null date becomes DateTime's default value with its Specified flag false, and
                // ServiceToBusiness reads that flag to restore null. A null ChangeUser, CreateUser
                // or UnitGroupGuid becomes a null string rather than an empty one.
                var xmlTyper = new SmartCheckV20160713.UnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<SmartCheckV20160713.UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid == null ? null : value.UnitGroupGuid.ToString(),
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                // Nested translation errors arrive here as well, so the message names the outer
                // type while the inner exception holds the real cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnit)), exception);
            }
        }

        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UnitType value)
        {
            try
            {
                // When ChangeDateSpecified is false, any ChangeDate value sent is ignored and the
                // entity gets null. The optional GUID fields are null-checked, but CurrentUuid
                // goes straight into new Guid, so a missing or malformed uuid fails the whole
                // unit.
                NhUnit unit = new NhUnit
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
                    ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
                    CreateUser = value.CreateUser == null ? new Guid?() : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup == null ? new Guid?() : new Guid(value.UnitGroup),
                };
                return unit;
            }
            catch (System.Exception exception)
            {
                // A malformed GUID string, for example "abc", throws a FormatException inside new
                // Guid, and it is wrapped here.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UnitType)), exception);
            }
        }
    }
}
