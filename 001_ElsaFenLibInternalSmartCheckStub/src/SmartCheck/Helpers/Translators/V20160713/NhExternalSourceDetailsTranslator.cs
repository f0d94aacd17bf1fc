/*
 * Converts the settings of an external data source between business and service form. The settings
 * are a source item, register and value bounds, a polling interval and a default calculation type.
 * The item and the calculation type are translated by the translator service, and the bounds are
 * copied as they are. The two optional values travel in service form as a value plus a Specified
 * flag. Failures are rethrown as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;

    #region Using Directives





    #endregion

    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {

        protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
        {
            try
            {
                // Item is always translated to MitsubishiSourceType, and a null Item stays null
                // without a service call. An enum field cannot be null, so when there is no
                // business calculation type, calculation_type_dc is written with the flag false.
                // For example, a null DefaultCalculationType gives calculation_type_dc and
                // DefaultCalculationTypeSpecified = false, which ServiceToBusiness turns back into
                // null.
                return new ExternalSourceDetailsXmlType()
                {
                    Item = value.Item == null ? null : service.Translate<MitsubishiSourceType>(value.Item),
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingInterval.GetValueOrDefault(),
                    PollingIntervalSpecified = value.PollingInterval.HasValue,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.TriggerValidatorCalculationType)(value.DefaultCalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()) : TriggerValidatorCalculationType.calculation_type_dc),
                    DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSourceDetails)), exception);
            }
        }

        protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
        {
            try
            {
                // Unlike the other direction, Item goes to the service without a null check, with
                // NhMitsubishiSource as target. Optional values come back only with their flag
                // set: a PollingInterval of 2.5 with PollingIntervalSpecified false returns as
                // null.
                return new NhExternalSourceDetails()
                {
                    Item = service.Translate<NhMitsubishiSource>(value.Item),
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingIntervalSpecified ? (double?)value.PollingInterval : null,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationTypeSpecified ? (TriggerValidatorCalculation?)service.Translate<TriggerValidatorCalculation>(value.DefaultCalculationType) : null,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceDetailsXmlType)), exception);
            }
        }
    }
}
