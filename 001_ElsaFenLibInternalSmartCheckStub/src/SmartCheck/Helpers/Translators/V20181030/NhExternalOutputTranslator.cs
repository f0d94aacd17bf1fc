using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030;

/// <summary>
///     Translator for the NH-ExternalOutputType.
/// </summary>
public class NhExternalOutputTranslator :
    EntityMapperTranslator<NhExternalOutput, SmartCheckType.ExternalOutputType>
{
    /// <summary>
    ///     Translates business entity object <see cref="NhExternalOutput" />
    ///     to service entity object
    ///     <see cref="SmartCheckType.ExternalOutputType" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Business entity object value <see cref="NhExternalOutput" /> to translate from.</param>
    /// <returns>
    ///     Service entity object <see cref="SmartCheckType.ExternalOutputType" /> translated
    ///     from <see cref="NhExternalOutput" /> object.
    /// </returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override SmartCheckType.ExternalOutputType BusinessToService(IEntityTranslatorService service,
        NhExternalOutput value)
    {
        // Failures in nested output details translation surface as a failure of the whole external
        // output, with the cause kept as the inner exception.
        try
        {
            // Optional configuration references, ExternalDevice, ChangeUser and CreateUser become
            // null strings when absent so the XML element can be left out. Details are translated
            // only when present, since a null details object would otherwise reach the translator.
            return new SmartCheckType.ExternalOutputType
            {
                Active = value.Active,
                BaseUuid = value.BaseUuid.ToString(),
                ChangeDate = value.ChangeDate.GetValueOrDefault(),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                ChangeUser = value.ChangeUser?.ToString(),
                CharacteristicValueConfig =
                    value.CharacteristicValueConfigGuid.HasValue
                        ? value.CharacteristicValueConfigGuid.ToString()
                        : null,
                CreateDate = value.CreateDate.GetValueOrDefault(),
                CreateDateSpecified = value.CreateDate.HasValue,
                CreateUser = value.CreateUser?.ToString(),
                CurrentUuid = value.CurrentUuid.ToString(),
                ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                ExternalOutputDetails =
                    (value.ExternalOutputDetailsObject == null)
                        ? null
                        : service.Translate<SmartCheckType.ExternalOutputDetailsXmlType>(
                            value.ExternalOutputDetailsObject),
                MeasurementConfig =
                    value.MeasurementConfigGuid.HasValue
                        ? value.MeasurementConfigGuid.GetValueOrDefault().ToString()
                        : null,
                Name = value.Name
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(NhExternalOutput)}", e);
        }
    }

    /// <summary>
    ///     Translates service entity object <see cref="SmartCheckType.ExternalOutputType" />
    ///     to business entity object
    ///     <see cref="NhExternalOutput" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Service entity object value <see cref="SmartCheckType.ExternalOutputType" /> to translate from.</param>
    /// <returns>
    ///     Business entity object <see cref="NhExternalOutput" /> translated from
    ///     <see cref="SmartCheckType.ExternalOutputType" /> object.
    /// </returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service,
        SmartCheckType.ExternalOutputType value)
    {
        // Each required GUID string is parsed, and a null or badly formed value aborts the whole
        // output, wrapped as a translation error below.
        try
        {
            // The optional references, CharacteristicValueConfig, MeasurementConfig,
            // ExternalDevice, ChangeUser and CreateUser, are parsed only when they are non-null, so
            // leaving them out is allowed. An empty string is not null and is still parsed, which
            // fails.
            return new NhExternalOutput
            {
                Active = value.Active,
                BaseUuid = new Guid(value.BaseUuid),
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                CharacteristicValueConfigGuid =
                    (value.CharacteristicValueConfig != null)
                        ? new Guid?(new Guid(value.CharacteristicValueConfig))
                        : null,
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                CurrentUuid = new Guid(value.CurrentUuid),
                ExternalDeviceGuid = value.ExternalDevice != null ? new Guid?(new Guid(value.ExternalDevice)) : null,
                ExternalOutputDetailsObject =
                    value.ExternalOutputDetails == null
                        ? null
                        : service.Translate<
                            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.
                                NhExternalOutputDetails>(value.ExternalOutputDetails),
                MeasurementConfigGuid =
                    (value.MeasurementConfig != null)
                        ? new Guid?(new Guid(value.MeasurementConfig))
                        : null,
                Name = value.Name
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(SmartCheckType.ExternalOutputType)}", e);
        }
    }
}
