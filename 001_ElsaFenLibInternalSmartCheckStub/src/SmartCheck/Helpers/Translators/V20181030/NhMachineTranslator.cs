/*
 * Converts a single machine between the business entity and the service type. It turns Guids into
 * strings, nullable dates into a value plus a Specified flag, and nested machine details into
 * their service form through service.Translate. ServiceToBusiness reverses each of these steps, so
 * a machine round-trips when every identifier string is valid Guid text. Any failure, including a
 * missing or malformed required identifier, surfaces as a CommunicationTranslatorException naming
 * the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, MachineType>
    {
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            try
            {
                // A null ChangeDate becomes DateTime's default value with ChangeDateSpecified set
                // to false, and CreateDate works the same way. The flag, not the date, tells the
                // receiver whether a date was set. Optional Guids become null strings, while
                // BaseUuid and CurrentUuid are converted without any null check.
                return new MachineType()
                {
                    MachineDetails = value.MachineDetailsObject == null ? null : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                    ChangeDateSpecified = value.ChangeDate != null,
                    CreateDateSpecified = value.CreateDate != null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", exception);
            }
        }

        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            try
            {
                // A date is taken only when its Specified flag is set, so a ChangeDate sent with
                // ChangeDateSpecified false comes back as null whatever its value. BaseUuid and
                // CurrentUuid have no null check, so a null or malformed string makes new Guid
                // throw and the whole machine fails to translate. The optional identifiers instead
                // map null to an empty Guid?.
                return new NhMachine()
                {
                    MachineDetailsObject = value.MachineDetails == null ? null : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? new Guid?() : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ParentGuid = value.Parent == null ? new Guid?() : new Guid(value.Parent),
                    StructureGuid = value.Structure == null ? new Guid?() : new Guid(value.Structure),
                    TemplateGuid = value.Template == null ? new Guid?() : new Guid(value.Template),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", exception);
            }
        }
    }
}
