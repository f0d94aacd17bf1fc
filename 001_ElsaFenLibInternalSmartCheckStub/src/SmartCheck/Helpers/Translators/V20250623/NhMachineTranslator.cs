/*
 * Converts machine records in both directions between the business entity NhMachine and the
 * service type MachineType. Nested machine details are handed to the shared translator service. On
 * the service side, nullable dates become a value plus a Specified flag, and Guids become strings
 * that are parsed back on the way in. Any failure in either direction surfaces as
 * CommunicationTranslatorException with the original exception inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, MachineType>
    {
        /// <inheritdoc />
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            // Wrapping the whole initializer means any exception while reading value or
            // translating details reaches the caller as one exception type naming NhMachine.
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime), which is
                // DateTime.MinValue, with its Specified flag false, so the receiver can tell
                // "absent" apart from a real date.
                return new MachineType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MachineDetails = value.MachineDetailsObject == null ? null : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the actual cause stays
                // visible to the caller.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            // new Guid(string) throws FormatException for malformed text. BaseUuid and CurrentUuid
            // are parsed without a null check, so a missing value throws ArgumentNullException.
            // Either exception is caught below.
            try
            {
                return new NhMachine
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MachineDetailsObject = value.MachineDetails == null ? null : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : default(Guid?),
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : default(Guid?),
                    TemplateGuid = value.Template != null ? new Guid(value.Template) : default(Guid?),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                // Wraps parse or nested-translation failures, naming MachineType as the type that
                // could not be read.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", e);
            }
        }
    }
}
