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
    /// Translator for to/from <see cref="NhExternalOutput"/> types
    /// </summary>
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        /// <inheritdoc />
        protected override ExternalOutputType BusinessToService(IEntityTranslatorService service, NhExternalOutput value)
        {
            // A failure in any field, including a nested details translation, is reported as one
            // translator error for NhExternalOutput.
            try
            {
                // Nullable dates map to a default DateTime plus a Specified flag set false, so an
                // absent date is left out of the message. The optional config, user and device
                // GUIDs become null strings.
                return new ExternalOutputType
                {
                    Active                     = value.Active,
                    AsciiName                  = value.AsciiName,
                    BaseUuid                   = value.BaseUuid.ToString(),
                    ChangeDate                 = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified        = value.ChangeDate != null,
                    ChangeUser                 = value.ChangeUser?.ToString(),
                    CharacteristicValueConfig  = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate                 = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified        = value.CreateDate != null,
                    CreateUser                 = value.CreateUser?.ToString(),
                    CurrentUuid                = value.CurrentUuid.ToString(),
                    ExternalDevice             = value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails      = value.ExternalOutputDetails == null
                                                    ? null
                                                    : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    IsStatusRegister           = value.IsStatusRegister,
                    OutputRegister             = value.OutputRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service, ExternalOutputType value)
        {
            // Guid construction throws on a null or malformed string. Because of the catch, a
            // message with a missing or bad BaseUuid or CurrentUuid, or a bad optional GUID, fails
            // as a translator error.
            try
            {
                // Dates are taken only when their Specified flag is set and are otherwise null.
                // CharacteristicValueConfig, the user GUIDs and ExternalDevice may be absent here.
                return new NhExternalOutput
                {
                    Active                         = value.Active,
                    AsciiName                      = value.AsciiName,
                    BaseUuid                       = new Guid(value.BaseUuid),
                    ChangeDate                     = value.ChangeDateSpecified ? (DateTime?) value.ChangeDate : null,
                    ChangeUser                     = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigGuid  = value.CharacteristicValueConfig != null
                                                        ? new Guid(value.CharacteristicValueConfig)
                                                        : (Guid?) null,
                    CreateDate                     = value.CreateDateSpecified ? (DateTime?) value.CreateDate : null,
                    CreateUser                     = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid                    = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid             = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                    ExternalOutputDetailsObject    = value.ExternalOutputDetails == null
                                                        ? null
                                                        : service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
                    IsStatusRegister               = value.IsStatusRegister,
                    OutputRegister                 = value.OutputRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", ex);
            }
        }
    }
}
