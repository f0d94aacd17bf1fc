#region Usings

// Base types
using System;

// Entity Translator base types
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

// Business Entity
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

// Service Entity
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	/// <summary>
	/// Translates machine-structure search criteria, which hold two arrays of nested criteria. No
	/// field is copied directly; each array is passed to the translator service along with the
	/// element array type required on the other side.
	/// </summary>
	public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
    {
		#region Methods

        protected override MachineStructureSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhMachineStructureSearchCriteria value
        )
        {
            try
            {
                // Machine entries become MachineSearchCriteriaType[] and bearing cache map entries
                // become MachineBearingCacheMapSearchCriteriaType[]. How a null or empty array is
                // handled is left to service.Translate.
                return new MachineStructureSearchCriteriaType
                {
                    Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
                };
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the nested translations are caught here too. A fault in one
                // machine entry therefore surfaces as this type's exception, with the nested
                // exception as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureSearchCriteria)), ex);
            }
        }

        protected override NhMachineStructureSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            MachineStructureSearchCriteriaType value
        )
        {
            try
            {
                // In this direction the bearing cache map array is turned into
                // NhMachineBearingMapSearchCriteria[], so its element type name differs from the
                // service side.
                return new NhMachineStructureSearchCriteria
                {
                    Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineStructureSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
