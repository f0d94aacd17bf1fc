namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhMachineStructureSearchCriteria"/> and <see cref="MachineStructureSearchCriteriaType"/>
    /// </summary>
    public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override MachineStructureSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
        {
            // This translator only builds the outer object, and each array element is translated
            // through the shared service. Any failure in a nested translation is therefore also
            // wrapped here.
            try
            {
                // Unlike the measurement and trend translators, these arrays are handed to
                // service.Translate without a null check, so a null array depends on how the
                // translator service handles null.
                return new MachineStructureSearchCriteriaType
                {
                    Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
                };
            }
            catch (Exception ex)
            {
                // A failure in either nested array translation surfaces here, wrapped with the
                // business type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhMachineStructureSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
        {
            // The element types map NhMachineBearingMapSearchCriteria to
            // MachineBearingCacheMapSearchCriteriaType. The names differ between the two models,
            // so keep the pairing when renaming.
            try
            {
                return new NhMachineStructureSearchCriteria
                {
                    Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
                };
            }
            catch (Exception ex)
            {
                // The error is wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineStructureSearchCriteriaType)), ex);
            }
        }
    }
}
