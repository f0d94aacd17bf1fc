using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator for to/from <see cref="NhExternalSource"/> types
    /// </summary>
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        /// <inheritdoc />
        protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
        {
            // Any failure while building the message is reported as a translator error naming
            // NhExternalSource.
            try
            {
                // As with external outputs, ChangeUser, CreateUser and ExternalDeviceGuid are
                // optional here, and so is UnitGuid; they become null strings. Dates follow the
                // value-plus-Specified-flag pattern, so an absent date is not serialized. UnitGuid
                // is sent as InputUnit.
                return new ExternalSourceType
                {
                    Active                  = value.Active,
                    BaseUuid                = value.BaseUuid.ToString(),
                    ChangeDate              = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified     = value.ChangeDate != null,
                    ChangeUser              = value.ChangeUser?.ToString(),
                    CreateDate              = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified     = value.CreateDate != null,
                    CreateUser              = value.CreateUser?.ToString(),
                    CurrentUuid             = value.CurrentUuid.ToString(),
                    ExternalDevice          = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails   = value.ExternalSourceDetailsObject == null
                                                ? null
                                                : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit               = value.UnitGuid?.ToString(),
                    Name                    = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
        {
            // Malformed or missing required GUID strings (BaseUuid, CurrentUuid) throw inside Guid
            // construction and are rethrown as translator errors.
            try
            {
                // Optional user, device and unit GUIDs stay null when absent. Dates are read only
                // when their Specified flag is set. The same fields are optional as when writing, so a round
                // trip keeps the missing values missing.
                return new NhExternalSource
                {
                    Active                      = value.Active,
                    BaseUuid                    = new Guid(value.BaseUuid),
                    ChangeDate                  = value.ChangeDateSpecified ? (DateTime?) value.ChangeDate : null,
                    ChangeUser                  = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?) null,
                    CurrentUuid                 = new Guid(value.CurrentUuid),
                    CreateDate                  = value.CreateDateSpecified ? (DateTime?) value.CreateDate : null,
                    CreateUser                  = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?) null,
                    ExternalDeviceGuid          = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?) null,
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null
                                                    ? null
                                                    : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid                    = value.InputUnit != null ? new Guid(value.InputUnit) : (Guid?) null,
                    Name                        = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceType)}", ex);
            }
        }
    }
}
