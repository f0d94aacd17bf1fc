/*
 * Converts a unit between the business entity NhUnit and the V160 service type UnitType in both
 * directions. Flags and the name are copied as they are, and Guid identifiers are turned into
 * strings and back. Nullable dates travel as a DateTime plus a Specified flag. The nested details
 * object is handed to the translator service instead of being mapped here. Any exception in either
 * direction is rethrown as a CommunicationTranslatorException that keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                // A missing change or create date is sent as default(DateTime), 0001-01-01, with
                // its Specified flag false, so the flag and not the date value tells the reader
                // whether a date exists.
                return new UnitType()
                {
                    Active = value.Active,
                    ChangeDate =  value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser =  value.ChangeUser?.ToString(),
                    CreateDate =  value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser =  value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid?.ToString()






                };
            }
            catch (Exception e)
            {
                // The message names the source type by its full name, for example "Cannot
                // translate ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUnit".
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnit)), e);
            }
        }

        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            try
            {
                // Dates are read only when their Specified flag is true, so a default date with a
                // false flag becomes null again. Optional user and group identifiers map null to
                // null. CurrentUuid is required: a null or non-Guid string makes the Guid
                // constructor throw, and the catch below wraps that.
                return new NhUnit()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup != null ? new Guid?(new Guid(value.UnitGroup)) : null


                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitType)), e);
            }
        }
    }
}
