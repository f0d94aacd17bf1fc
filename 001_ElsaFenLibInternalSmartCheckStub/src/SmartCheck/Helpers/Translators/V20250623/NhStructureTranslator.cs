/*
 * Converts a machine structure node between NhStructure and the V20250623 StructureType.
 * Identifiers travel as strings on the service side and as Guid values on the business side.
 * Optional dates are paired with Specified flags, and the nested details object is passed to the
 * translator service. Optional identifiers and details that are null stay null in both directions.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhStructureTranslator : EntityMapperTranslator<NhStructure, SmartCheckStub.SmartCheckV20250623.StructureType>
    {
        /// <summary>
        /// The service type has no nullable dates. A missing ChangeDate is therefore sent as
        /// default(DateTime) with ChangeDateSpecified set to false, and a present one is sent with
        /// the flag set to true. CreateDate follows the same rule.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.StructureType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Parent = value.ParentGuid == null ? null : value.ParentGuid.ToString(),
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<SmartCheckStub.SmartCheckV20250623.StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructure)), exception);
            }
        }

        /// <summary>
        /// Identifier strings are parsed with the Guid constructor. BaseUuid and CurrentUuid are
        /// required, and a null or malformed value throws. ChangeUser, CreateUser and Parent become
        /// null when absent. The Specified flags decide whether a date is kept, so a date sent with
        /// its flag false is read back as null.
        /// </summary>
        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.StructureType value)
        {
            try
            {
                return new NhStructure()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new Nullable<System.DateTime>(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Nullable<System.Guid>(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new Nullable<System.DateTime>(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Nullable<System.Guid>(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ParentGuid = value.Parent != null ? new Nullable<System.Guid>(new Guid(value.Parent)) : null,
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                // Parse errors from the Guid constructor land here and are wrapped together with
                // the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.StructureType)), exception);
            }
        }
    }
}
