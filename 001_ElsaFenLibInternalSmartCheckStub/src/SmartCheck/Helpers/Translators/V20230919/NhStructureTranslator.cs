/*
 * Converts a structure node between the business entity and the SmartCheck V20230919 service type,
 * in both directions. On the service side GUIDs travel as strings and are parsed back with new
 * Guid. Nullable dates become a value plus a Specified flag. The nested details object is handed
 * to the shared translator service rather than mapped here. Any exception in either direction is
 * rethrown as a CommunicationTranslatorException that names the source type and keeps the original
 * as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StructureDetailsXmlType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.StructureDetailsXmlType;

    public class NhStructureTranslator : EntityMapperTranslator<NhBusinessEntities.NhStructure, SmartCheckV20230919.StructureType>
    {
        protected override SmartCheckV20230919.StructureType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.NhStructure value)
        {
            try
            {
                // Each nullable date is split in two: a null date is written as default(DateTime)
                // with its Specified flag false, so the flag, not the date, tells a reader whether
                // the date exists. Nullable GUIDs become null strings, not empty ones.
                var result = new SmartCheckV20230919.StructureType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Parent = value.ParentGuid == null ? null : value.ParentGuid.ToString(),
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };

                return result;
            }
            catch (System.Exception exception)
            {
                // Catches whatever the details translation or the GUID formatting threw, and the
                // message carries the full name of the business type.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.NhStructure)),
                    exception);
            }
        }

        protected override NhBusinessEntities.NhStructure ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.StructureType value)
        {
            try
            {
                // Reverses the mapping above. A date is kept only when its Specified flag is true.
                // Each GUID string is parsed with new Guid, which throws on a null or malformed
                // string such as an empty BaseUuid, and the catch below wraps that exception. Null
                // Parent, ChangeUser and CreateUser strings map back to null GUIDs.
                var result = new NhBusinessEntities.NhStructure
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new System.DateTime?(value.ChangeDate) : default(System.DateTime?),
                    ChangeUser = value.ChangeUser == null ? (System.Guid?)null : new System.Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new System.DateTime?(value.CreateDate) : default(System.DateTime?),
                    CreateUser = value.CreateUser == null ? (System.Guid?)null : new System.Guid(value.CreateUser),
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    ParentGuid = value.Parent == null ? (System.Guid?)null : new System.Guid(value.Parent),
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<NhBusinessEntities.Details.Machine.NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };

                return result;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckV20230919.StructureType)),
                    exception);
            }
        }
    }
}
