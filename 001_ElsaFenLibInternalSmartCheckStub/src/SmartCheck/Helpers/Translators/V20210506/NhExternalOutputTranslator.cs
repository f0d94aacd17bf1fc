/*
 * Converts external output records between NhExternalOutput and ExternalOutputType. Ids are Guids
 * on the business side and strings on the service side, and nullable dates become a value plus a
 * Specified flag. The nested output details go through the translator service, which is only
 * called when details are present. Either direction wraps any failure in
 * CommunicationTranslatorException, naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    /// Maps an external output record with optional links to its owning device, a measurement
    /// and a characteristic value configuration.
    /// </summary>
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        /// <summary>
        /// Optional ids use the null-conditional operator. A missing ChangeUser, CreateUser,
        /// characteristic value config, external device or measurement config therefore becomes a
        /// null string, not an empty one, and ServiceToBusiness checks those strings only against
        /// null.
        /// </summary>
        protected override ExternalOutputType BusinessToService(IEntityTranslatorService service,
            NhExternalOutput value)
        {
            try
            {
                return new ExternalOutputType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", ex);
            }
        }

        protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service,
            ExternalOutputType value)
        {
            try
            {
                // Optional config ids, users and ExternalDevice are only parsed when present;
                // required ids such as BaseUuid throw on null or malformed strings and are
                // reported as CommunicationTranslatorException.
                return new NhExternalOutput
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(System.DateTime?),
                    ChangeUser = value.ChangeUser != null ? new System.Guid( value.ChangeUser) : (System.Guid?)null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new System.Guid(value.CharacteristicValueConfig) : (System.Guid?) null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(System.DateTime?),
                    CreateUser = value.CreateUser != null ? new System.Guid( value.CreateUser) : (System.Guid?)null,
                    CurrentUuid = new System.Guid( value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new System.Guid(value.ExternalDevice) : (System.Guid?)null,
                    ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? null : service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new System.Guid(value.MeasurementConfig) : (System.Guid?) null,
                    Name = value.Name,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", ex);
            }
        }
    }
}
