/*
 * Converts a single machine between the business entity and the service type. Identifiers held as
 * Guids on the business side travel as strings. Optional dates travel as a value plus a Specified
 * flag. The nested details object is passed to the translator service only when it is present. Any
 * failure, including a malformed identifier string, is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, MachineType>
    {
        /// <summary>
        /// When a date is null, GetValueOrDefault sends DateTime.MinValue and the matching
        /// Specified flag is false, which tells the receiver to ignore the value. For example, a
        /// machine that was never changed goes out with ChangeDateSpecified false. The optional
        /// user, parent, structure and template identifiers stay null through the null-conditional
        /// ToString.
        /// </summary>
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            try
            {
                return new MachineType()
                       {
                           Active                   = value.Active,
                           BaseUuid                 = value.BaseUuid.ToString(),
                           ChangeDate               = value.ChangeDate.GetValueOrDefault(),
                           ChangeDateSpecified      = value.ChangeDate.HasValue,
                           ChangeUser               = value.ChangeUser?.ToString(),
                           CreateDate               = value.CreateDate.GetValueOrDefault(),
                           CreateDateSpecified      = value.CreateDate.HasValue,
                           CreateUser               = value.CreateUser?.ToString(),
                           CurrentUuid              = value.CurrentUuid.ToString(),
                           MachineDetails           = value.MachineDetailsObject == null ? null : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                           Name                     = value.Name,
                           Parent                   = value.ParentGuid?.ToString(),
                           Structure                = value.StructureGuid?.ToString(),
                           Template                 = value.TemplateGuid?.ToString(),
                           ReadOnly                 = value.ReadOnly,
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid have no null check. A message missing either one makes the Guid
        /// constructor throw, and the call fails with the wrapped exception. Every other identifier
        /// becomes null when its string is absent.
        /// </summary>
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            try
            {
                return new NhMachine()
                       {
                           Active           = value.Active,
                           BaseUuid         = new Guid(value.BaseUuid),
                           ChangeDate       = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                           ChangeUser       = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                           CreateDate       = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                           CreateUser       = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                           CurrentUuid      = new Guid(value.CurrentUuid),
                           MachineDetailsObject = value.MachineDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Machine.NhMachineDetails>(value.MachineDetails),
                           Name             = value.Name,
                           ParentGuid       = value.Parent != null ? new Guid(value.Parent) : (Guid?)null,
                           StructureGuid    = value.Structure != null ? new Guid(value.Structure) : (Guid?)null,
                           TemplateGuid     = value.Template != null ? new Guid(value.Template) : (Guid?)null,
                           ReadOnly         = value.ReadOnly,
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", e);
            }
        }
    }
}
