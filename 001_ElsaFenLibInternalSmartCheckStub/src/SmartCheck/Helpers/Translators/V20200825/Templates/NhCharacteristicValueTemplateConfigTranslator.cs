using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
    /// <summary>
    /// Translator for <see cref="NhCharacteristicValueTemplateConfig"/>.
    /// </summary>
    public class NhCharacteristicValueTemplateConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhCharacteristicValueTemplateConfig, LibInternal.SmartCheckStub.SmartCheckV20200825.CharacteristicValueTemplateConfigType>
    {
        /// <summary>
        /// Converts business to service object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <typeparamref name="TServiceEntity"/>.
        /// </returns>
        protected override LibInternal.SmartCheckStub.SmartCheckV20200825.CharacteristicValueTemplateConfigType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            // CharacteristicValueConfig has no null check, unlike the other parts, so it is always
            // passed to the translator service.
            try
            {
                // JobConfig, Machine and MeasurementConfig stay null when absent. Only
                // CharacteristicValueConfig is translated unconditionally.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<MeasurementConfigType>(value.MeasurementConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplateConfig)), ex);
            }
        }

        /// <summary>
        /// Converts service to business object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use.</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <c>BusinessEntity</c>.
        /// </returns>
        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20200825.CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // The mirror of BusinessToService: the characteristic value config is always
                // translated, and the other three parts only when present.
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhMeasurementConfig>(value.MeasurementConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV20200825.CharacteristicValueTemplateConfigType)), ex);
            }
        }
    }
}
