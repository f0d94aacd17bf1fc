/*
 * Converts measurement settings between business and service form. The only member is the
 * ChangeCharValsOnValidationFail flag, which is copied unchanged in each direction. Both
 * directions wrap any exception in a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementSettingsType"/> and <see cref="NhMeasurementSettings"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementSettingsTranslator : EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementSettings, MeasurementSettingsType>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementSettingsType BusinessToService(IEntityTranslatorService service, NhMeasurementSettings value)
        {
            try
            {
                // The flag is copied with no conversion. The only way this can fail is a null
                // value, whose member access throws.
                return new MeasurementSettingsType
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception e)
            {
                // Wrapping here gives the settings conversion the same exception type as the other
                // translators.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementSettings)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementSettings ServiceToBusiness(IEntityTranslatorService service, MeasurementSettingsType value)
        {
            try
            {
                // This mirrors BusinessToService. A round trip leaves the flag unchanged.
                return new NhMeasurementSettings
                {
                    ChangeCharValsOnValidationFail = value.ChangeCharValsOnValidationFail
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementSettingsType)}", e);
            }
        }

        #endregion
    }
}
