using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhMachine = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMachine;
using NhJobConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig;
using NhCharacteristicValueConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
    /// <summary>
    /// Translator for <see cref="NhBaseTemplateConfig"/>.
    /// </summary>
    public class NhBaseTemplateConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBaseTemplateConfig, LibInternal.SmartCheckStub.SmartCheckV20200825.BaseTemplateConfigType>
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
        protected override LibInternal.SmartCheckStub.SmartCheckV20200825.BaseTemplateConfigType BusinessToService(
            IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            // All three parts are optional. A null part stays null and is never handed to the
            // translator service.
            try
            {
                // Each null check runs before Translate, so an absent part never reaches a nested
                // translator that would fail on null.
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBaseTemplateConfig)), ex);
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
        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20200825.BaseTemplateConfigType value)
        {
            // This is the reverse direction with the same optional handling, so a missing element
            // in the service object gives a null business property.
            try
            {
                // None of the three parts is required. A template may carry any subset of them.
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV20200825.BaseTemplateConfigType)), ex);
            }
        }
    }
}
