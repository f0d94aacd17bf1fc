/*
 * Converts one external output record in both directions between the business entity and the
 * V20221117 service type. Going out, GUIDs become strings, each nullable date becomes a value plus
 * a Specified flag, and the nested details object is handed to the shared translator service.
 * Coming in, each of those steps is reversed. The service argument is the only collaborator, and
 * each direction wraps any failure in a CommunicationTranslatorException that names the type it
 * started from.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        /// <summary>
        /// Builds the service record field by field. Each optional GUID (change user, create user,
        /// characteristic value config, external device, measurement config) becomes a null string
        /// when absent, while BaseUuid and CurrentUuid are always written.
        /// </summary>
        protected override ExternalOutputType BusinessToService(
            IEntityTranslatorService service,
            NhExternalOutput value)
        {
            try
            {
                // A missing date is sent as DateTime.MinValue with its Specified flag false, so
                // XmlSerializer leaves that element out. For example, a null ChangeDate yields
                // ChangeDateSpecified = false.
                ExternalOutputType serviceEntity = new ExternalOutputType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name
                };
                return serviceEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", ex);
            }
        }
        protected override NhExternalOutput ServiceToBusiness(
            IEntityTranslatorService service,
            ExternalOutputType value)
        {
            try
            {
                // The Specified flags, not the date values, decide nullness: a ChangeDate read
                // with ChangeDateSpecified false becomes null whatever date it carries. BaseUuid
                // and CurrentUuid are parsed with no null branch, so a null or malformed string
                // throws here and surfaces as the wrapped exception below.
                NhExternalOutput businessEntity = new NhExternalOutput()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? (Guid?)(new Guid(value.CharacteristicValueConfig)) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                    ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalOutputDetails>(value.ExternalOutputDetails),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? (Guid?)(new Guid(value.MeasurementConfig)) : null,
                    Name = value.Name,
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, so the parse or translation
                // error that caused the failure stays visible to callers.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", ex);
            }
        }
    }
}
