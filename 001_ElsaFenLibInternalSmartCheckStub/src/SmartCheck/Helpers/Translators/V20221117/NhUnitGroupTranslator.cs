/*
 * Converts NhUnitGroup to and from the contract type UnitGroupType. Each direction builds a new
 * object field by field inside one try block and hands the nested details to the translation
 * service it is given. Any exception is wrapped in a CommunicationTranslatorException that names
 * the source type and keeps the original as its inner exception. Guid fields travel as strings,
 * and each nullable date travels as a value plus a Specified flag. This lets the two methods undo
 * each other for these fields.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhUnitGroupTranslator : EntityMapperTranslator<NhUnitGroup, UnitGroupType>
    {
        /// <summary>
        /// Expects a non-null entity. A null value, or a failure inside the nested detail
        /// translation, throws within the try block. It leaves as a
        /// CommunicationTranslatorException whose message names NhUnitGroup.
        /// </summary>
        protected override UnitGroupType BusinessToService(IEntityTranslatorService service, NhUnitGroup value)
        {
            try
            {
                // The contract date cannot be null, so a missing date becomes default(DateTime)
                // with its Specified flag set to false. For example, a null ChangeDate goes out as
                // (default, false), and ServiceToBusiness turns it back into null by reading only
                // the flag. User ids stay null when absent instead of becoming text.
                return new UnitGroupType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ReadOnly = value.ReadOnly,
                    UnitGroupDetails = service.Translate<UnitGroupDetailsXmlType>(value.UnitGroupDetailsObject),
                    UnitType = value.UnitTypeGuid.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitGroup)), ex);
            }
        }

        protected override NhUnitGroup ServiceToBusiness(IEntityTranslatorService service, UnitGroupType value)
        {
            try
            {
                // Every Guid is parsed with the Guid string constructor. CurrentUuid and UnitType
                // must be present and well formed, while ChangeUser and CreateUser may be null.
                // Malformed or missing text throws and is reported under UnitGroupType. A date
                // value is ignored whenever its Specified flag is false.
                return new NhUnitGroup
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
                    UnitGroupDetailsObject = service.Translate<NhUnitGroupDetails>(value.UnitGroupDetails),
                    UnitTypeGuid = new System.Guid(value.UnitType),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitGroupType)), ex);
            }
        }
    }
}
