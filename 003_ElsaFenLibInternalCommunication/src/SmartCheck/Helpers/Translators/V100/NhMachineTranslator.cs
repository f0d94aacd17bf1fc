/*
 * Maps a machine record between the business entity and the V1.0 service message. BaseUuid and
 * CurrentUuid are always formatted and parsed as Guids. Optional user, parent, structure and
 * template references travel as nullable strings. Nullable dates are split into a value plus a
 * matching Specified flag, which is the XML serializer's way of marking optional value-type
 * elements. The machine details object is passed to service.Translate with the target type, so its
 * mapping lives in its own translator. Failures in either direction are wrapped in
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

    /// <summary>
    /// Used for translating <see cref="NhMachine"/> from V1.0
    /// </summary>
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            // Everything below, including the nested details translation, runs inside this try, so
            // a failure there also surfaces as a CommunicationTranslatorException for NhMachine.
            try
            {
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineType
                {
                    // Each date is split into two fields. When it is null, the date field gets
                    // DateTime's default and its Specified flag is false, so the serializer leaves
                    // the element out. The two fields must therefore always be set together. A
                    // null details object stays null instead of being handed to service.Translate.
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MachineDetails = value.MachineDetailsObject == null ? null : service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineDetailsXmlType>(value.MachineDetailsObject),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    Structure = value.StructureGuid?.ToString(),
                    Template = value.TemplateGuid?.ToString(),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                // The message names NhMachine, and the inner exception carries the real cause, for
                // example from the nested details translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineType value)
        {
            // BaseUuid and CurrentUuid have no null check. A missing or malformed value makes the
            // Guid constructor throw, and the catch wraps that, so these two are effectively
            // required on input.
            try
            {
                // A date is restored only when its Specified flag is set. A ChangeDate sent
                // without the flag becomes null, even if it holds a value. Optional Guid strings
                // map null to null, and only non-null text is parsed.
                return new NhMachine
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MachineDetailsObject = value.MachineDetails == null ? null : service.Translate<NhMachineDetails>(value.MachineDetails),
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : (Guid?)null,
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null,
                    TemplateGuid = value.Template != null ? new Guid(value.Template) : (Guid?)null,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                // The message names the incoming MachineType, which is the object that failed to
                // translate.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineType)}", ex);
            }
        }
    }
}
