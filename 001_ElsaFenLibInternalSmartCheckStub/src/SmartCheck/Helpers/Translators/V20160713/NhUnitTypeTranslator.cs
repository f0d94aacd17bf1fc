/*
 * Converts a unit type between its business entity and the SmartCheck V20160713 XML type in both
 * directions, with the same conventions as the unit translator. A nullable date is split into a
 * value and a Specified flag, and nullable user GUIDs become strings or null. The details object
 * is passed to the translation service for the details type pair, which
 * NhUnitTypeDetailsTranslator handles. There is no unit group field, so only the details link is
 * nested. Either direction wraps any failure in a CommunicationTranslatorException that names the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUnitTypeTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUnitType,
            SmartCheckV20160713.UnitTypeType>
    {
        protected override SmartCheckV20160713.UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
                // A null CreateDate, for example, is sent as DateTime's default value with
                // CreateDateSpecified false. The receiving side must check the flag before it
                // trusts the date.
                var xmlTyper = new SmartCheckV20160713.UnitTypeType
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
                    UnitTypeDetails = service.Translate<SmartCheckV20160713.UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject),
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitType)), exception);
            }
        }

        protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UnitTypeType value)
        {
            try
            {
                // CurrentUuid is required. An absent value reaches new Guid and throws, and the
                // exception is wrapped below. The user GUIDs stay null when their strings are
                // null.
                var unit = new NhUnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
                    ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
                    CreateUser = value.CreateUser == null ? new Guid?() : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    Name = value.Name,
                    UnitTypeDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitTypeDetails>(value.UnitTypeDetails),
                };
                // A null UnitTypeDetails is passed to the service unchanged, so what the entity
                // receives depends on how the service treats null input.
                return unit;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UnitTypeType)), exception);
            }
        }
    }
}
