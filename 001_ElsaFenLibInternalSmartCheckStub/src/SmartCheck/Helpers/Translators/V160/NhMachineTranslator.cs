/*
 * Converts a machine record between the business entity NhMachine and the SmartCheck V160 service
 * type MachineType, in both directions. Guid fields travel as strings, and nullable dates travel
 * as a value plus a Specified flag. The nested machine details are handed back to the translator
 * service so that their own translator converts them. Any failure in either direction, including
 * one raised by that nested translation, is rethrown as a CommunicationTranslatorException with
 * the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, SmartCheckV160.MachineType>
    {
        /// <summary>
        /// A null ChangeDate or CreateDate becomes default(DateTime), 0001-01-01 00:00, with its
        /// Specified flag false, so the receiver can tell "no date" from a real date. Null user,
        /// parent, structure or template Guids become null strings, and a null details object stays
        /// null instead of being translated.
        /// </summary>
        protected override SmartCheckV160.MachineType BusinessToService(IEntityTranslatorService service,
            NhMachine value)
        {
            try
            {
                return new SmartCheckV160.MachineType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MachineDetails = value.MachineDetailsObject == null
                        ? null
                        : service.Translate<SmartCheckV160.MachineDetailsXmlType>(value.MachineDetailsObject),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", e);
            }
        }

        /// <summary>
        /// This is the inverse of BusinessToService: a date is kept only when its Specified flag is
        /// true, whatever value it carries. BaseUuid and CurrentUuid are parsed unconditionally, so
        /// a null or malformed string makes new Guid throw and ends in the wrapped exception below.
        /// The optional Guid strings are parsed only when they are non-null.
        /// </summary>
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service,
            SmartCheckV160.MachineType value)
        {
            try
            {
                return new NhMachine
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MachineDetailsObject = value.MachineDetails == null
                        ? null
                        : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? (Guid?)new Guid(value.Parent) : null,
                    StructureGuid = value.Structure != null ? (Guid?)new Guid(value.Structure) : null,
                    TemplateGuid = value.Template != null ? (Guid?)new Guid(value.Template) : null,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SmartCheckV160.MachineType)}", e);
            }
        }
    }
}
