using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator for <see cref="NhWizard"/>.
    /// </summary>
    public class NhWizardTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhWizard, LibInternal.SmartCheckStub.SmartCheckV20200825.WizardType>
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
        protected override LibInternal.SmartCheckStub.SmartCheckV20200825.WizardType BusinessToService(
            IEntityTranslatorService service, NhWizard value)
        {
            // Steps are translated recursively through the step and input translators. A failure
            // at any depth is wrapped here again, which nests the exceptions.
            try
            {
                // Only Description, Title and the step array are mapped.
                return new LibInternal.SmartCheckStub.SmartCheckV20200825.WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<SmartCheckV20200825.WizardStepType[]>(value.WizardStep)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizard)), ex);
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
        protected override NhWizard ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20200825.WizardType value)
        {
            try
            {
                // This is the mirror of BusinessToService, with steps translated into business
                // step objects.
                return new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV20200825.WizardType)), ex);
            }
        }
    }
}
