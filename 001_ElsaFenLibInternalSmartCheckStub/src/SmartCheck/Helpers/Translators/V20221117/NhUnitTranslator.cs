/*
 * Converts units between NhUnit and the contract type UnitType in both directions. It follows the
 * same field rules as the unit group and unit type translators: Guids as strings, nullable dates
 * as a value plus a Specified flag, and nested details through the translation service. Unlike the
 * group translator's UnitType reference, the unit's UnitGroup reference is optional in both
 * directions. Any exception is wrapped in a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhUnitTranslator : EntityMapperTranslator<NhUnit, UnitType>
    {
        protected override UnitType BusinessToService(IEntityTranslatorService service, NhUnit value)
        {
            try
            {
                // A null UnitGroupGuid becomes a null string rather than text, and a null date
                // becomes default(DateTime) with its Specified flag false. For example, an entity
                // with CreateDate null and UnitGroupGuid null produces CreateDateSpecified false
                // and UnitGroup null, and ServiceToBusiness maps both back to null.
                // UnitDetailsObject is handed to the service, and anything it throws is caught and
                // wrapped below.
                return new UnitType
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
                    UnitDetails = service.Translate<UnitDetailsXmlType>(value.UnitDetailsObject),
                    UnitGroup = value.UnitGroupGuid == null ? null : value.UnitGroupGuid.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnit)), ex);
            }
        }

        /// <summary>
        /// CurrentUuid must be a valid Guid string and UnitGroup null or a valid Guid string. Other
        /// text throws and becomes a translation error.
        /// </summary>
        protected override NhUnit ServiceToBusiness(IEntityTranslatorService service, UnitType value)
        {
            try
            {
                // ChangeUser and CreateUser follow the same rule as UnitGroup: null stays null,
                // and any other value must parse as a Guid. The dates are read only when their
                // Specified flag is true, so a date value sent with a false flag is dropped.
                return new NhUnit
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
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                    UnitDetailsObject = service.Translate<NhUnitDetails>(value.UnitDetails),
                    UnitGroupGuid = value.UnitGroup != null ? new System.Guid(value.UnitGroup) : (System.Guid?) null,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitType)), ex);
            }
        }
    }
}
