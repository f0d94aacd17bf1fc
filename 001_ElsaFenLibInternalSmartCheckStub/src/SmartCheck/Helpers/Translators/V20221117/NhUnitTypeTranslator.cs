/*
 * Converts unit types between NhUnitType and UnitTypeType in both directions. Each object is built
 * field by field, with the same rules as the unit and unit group translators. Nested details go
 * through the translation service. Every exception is wrapped in a
 * CommunicationTranslatorException naming the source type, with the original kept as its inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhUnitTypeTranslator : EntityMapperTranslator<NhUnitType, UnitTypeType>
    {
        protected override UnitTypeType BusinessToService(IEntityTranslatorService service, NhUnitType value)
        {
            try
            {
                // The two dates are split into a value and a Specified flag because the contract
                // dates cannot be null. When the entity has no date, default(DateTime) fills the
                // field and the flag is false. User ids stay null when absent instead of becoming
                // text.
                return new UnitTypeType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitTypeDetails = service.Translate<UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitType)), ex);
            }
        }

        protected override NhUnitType ServiceToBusiness(IEntityTranslatorService service, UnitTypeType value)
        {
            try
            {
                // CurrentUuid must be a well-formed Guid string, and the user ids must be null or
                // well formed. A failed parse, or a failure in the nested detail translation,
                // aborts the whole object and surfaces as a CommunicationTranslatorException
                // naming UnitTypeType. A date is taken only when its Specified flag is true.
                return new NhUnitType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified
                        ? (System.DateTime?) value.ChangeDate
                        : null,
                    ChangeUser = value.ChangeUser != null ? new System.Guid(value.ChangeUser) : (System.Guid?) null,
                    CreateDate = value.CreateDateSpecified
                        ? (System.DateTime?) value.CreateDate
                        : null,
                    CreateUser = value.CreateUser != null ? new System.Guid(value.CreateUser) : (System.Guid?) null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    ReadOnly = value.ReadOnly,
                    Name = value.Name,
                    UnitTypeDetailsObject = service.Translate<NhUnitTypeDetails>(value.UnitTypeDetails),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeType)), ex);
            }
        }
    }
}
