/*
 * Converts a machine entity to the service-contract machine type and back, one direction per
 * override. Optional dates travel as a value plus a matching Specified flag, and GUIDs travel as
 * strings. The nested machine details are handed to the translator service passed in, so a details
 * translator sits in the same call chain. Each failure, whether from GUID parsing or from the
 * nested call, is rethrown as a CommunicationTranslatorException.
 */
#pragma warning disable CS1591
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    #region Usings

    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    #endregion

    /// <summary>
    ///     Translation mapper for <see cref="NhMachine" /> instances.
    /// </summary>
    public class NhMachineTranslator : EntityMapperTranslator<NhMachine, MachineType>
    {
        #region Methods

        /// <inheritdoc />
        protected override MachineType BusinessToService(IEntityTranslatorService service, NhMachine value)
        {
            // Everything in the initializer, including the nested service.Translate call, runs
            // inside this try, so any failure reaches the caller as one exception type with the
            // original kept as the inner exception.
            try
            {
                // A null ChangeDate becomes DateTime.MinValue with ChangeDateSpecified false, and
                // ServiceToBusiness reads that flag back, so null survives a round trip. Optional
                // GUIDs become null through ?., and required ones become their standard hyphenated
                // string form.
                return new MachineType
                       {
                           Active = value.Active,
                           BaseUuid = value.BaseUuid.ToString(),
                           ChangeDate = value.ChangeDate.GetValueOrDefault(),
                           ChangeDateSpecified = value.ChangeDate != null,
                           ChangeUser = value.ChangeUser?.ToString(),
                           CreateDate = value.CreateDate.GetValueOrDefault(),
                           CreateDateSpecified = value.CreateDate != null,
                           CreateUser = value.CreateUser?.ToString(),
                           CurrentUuid = value.CurrentUuid.ToString(),
                           MachineDetails = value.MachineDetailsObject == null
                                            ? null
                                            : service.Translate<MachineDetailsXmlType>(value.MachineDetailsObject),
                           Name = value.Name,
                           Parent = value.ParentGuid?.ToString(),
                           Structure = value.StructureGuid?.ToString(),
                           Template = value.TemplateGuid?.ToString(),
                           ReadOnly = value.ReadOnly
                       };
            }
            catch (Exception ex)
            {
                // The message names the entity type being translated, and the caught exception
                // stays attached as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachine)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMachine ServiceToBusiness(IEntityTranslatorService service, MachineType value)
        {
            // BaseUuid and CurrentUuid are parsed without a null check, so they must hold valid
            // GUID strings. new Guid throws on null or badly formed input, and that error is
            // wrapped below.
            try
            {
                // The dates are taken only when their Specified flag is set, so a date value sent
                // with the flag false is discarded and becomes null. Optional GUID strings are
                // parsed only when they are non-null.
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
            catch (Exception ex)
            {
                // This mirrors the outgoing catch and names the contract type, so the message
                // shows which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineType)}", ex);
            }
        }

        #endregion
    }
}
#pragma warning restore CS1591
