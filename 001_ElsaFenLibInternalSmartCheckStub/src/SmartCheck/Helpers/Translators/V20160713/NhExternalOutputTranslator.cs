/*
 * Converts an external output record between business form and service form. In business form, ids
 * are Guids and dates are nullable DateTimes; in service form, ids are strings and each date is a
 * value plus a Specified flag. The required BaseUuid and CurrentUuid are converted on every call.
 * The optional references and the nested output details pass through null checks in both
 * directions, and the details go to the translator service only when present. Any failure, such as
 * an id that does not parse, is rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    #region Using Directives





    #endregion

    /// <summary>
    /// Maps an external output record; the optional references to the users, the external device
    /// and the measurement and characteristic-value configurations become null strings when
    /// absent.
    /// </summary>
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {

        protected override ExternalOutputType BusinessToService(IEntityTranslatorService service, NhExternalOutput value)
        {
            try
            {
                // Dates travel as a value plus a flag: a null CreateDate gives CreateDate =
                // DateTime.MinValue and CreateDateSpecified = false. A record without details goes
                // out with null ExternalOutputDetails, and the service is not called for it.
                return new ExternalOutputType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.HasValue ? value.CharacteristicValueConfigGuid.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    MeasurementConfig = value.MeasurementConfigGuid.HasValue ? value.MeasurementConfigGuid.GetValueOrDefault().ToString() : null,
                    Name = value.Name,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalOutput)), exception);
            }
        }

        protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service, ExternalOutputType value)
        {
            try
            {
                // Here only a null reference counts as absent for the optional ids, unlike the
                // IsNullOrEmpty checks of the device translator. Any other text must parse as a
                // Guid, or new Guid throws and the whole record fails. Dates come back only when
                // their Specified flag is set. The business details type is spelled with its full
                // namespace because this file has no using directive for that namespace.
                return new NhExternalOutput()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                    ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhExternalOutputDetails>(value.ExternalOutputDetails),
                    MeasurementConfigGuid = value.MeasurementConfig == null ? (Guid?)null : new Guid(value.MeasurementConfig),
                    Name = value.Name,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalOutputType)), exception);
            }
        }
    }
}
