using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
	/// <summary>
	/// Maps machine-bearing link filters to the contract's cache map filter type; the only field is
	/// the active-only flag.
	/// </summary>
	public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, MachineBearingCacheMapSearchCriteriaType>
	{
		/// <summary>
		/// Translates a business model object to a service model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service,
		                                                                       NhMachineBearingMapSearchCriteria value)
		{
		    try
		    {
                // An unset flag is sent as false with Specified false, so the service ignores it.
                return new MachineBearingCacheMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
		    catch (Exception ex)
		    {
		        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
		                                                                 typeof (NhMachineBearingMapSearchCriteria)),
		                                                   ex);
		    }
		}

		/// <summary>
		/// Translates a service model object to a business model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
		                                                                      MachineBearingCacheMapSearchCriteriaType value)
		{
		    try
		    {
                // Specified false maps back to null, so an unset filter stays unset on the way
                // back.
                return new NhMachineBearingMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?) null
                };
            }
		    catch (Exception ex)
		    {
		        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
		                                                                 typeof(MachineBearingCacheMapSearchCriteriaType)),
		                                                   ex);
		    }
		}
	}
}
