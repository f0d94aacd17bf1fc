/*
 * Converts structure records between NhStructure and the service type StructureType. On the
 * service side, Guids are strings and each optional date is a value plus a Specified flag, so each
 * direction pairs those fields up. The nested details object goes to service.Translate for its own
 * conversion. Any failure is rethrown as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhStructureTranslator : EntityMapperTranslator<NhStructure, StructureType>
    {
        protected override StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
        {
            try
            {
                return new StructureType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Parent = value.ParentGuid.HasValue ? value.ParentGuid.ToString() : null,
                    Name = value.Name,
                    StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructure)), ex);
            }
        }

        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, StructureType value)
        {
            try
            {
                return new NhStructure
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : new DateTime?(),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : new DateTime?(),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : new Guid?(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : new Guid?(),
                    Name = value.Name,
                    StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails>(value.StructureDetails),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureType)), ex);
            }
        }
    }
}
