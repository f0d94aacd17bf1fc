using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
	/// <summary>
	/// Maps feature filters, which hold an array of device filters.
	/// </summary>
	public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
	{
		/// <summary>
		/// Translates a business model object to a service model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service,
		                                                                       NhFeaturesSearchCriteria value)
		{
		    try
		    {
		        // Unlike the other translators, the array goes to the service without a null
		        // check, so a null list relies on how the service handles null.
		        return new FeaturesSearchCriteriaType
		        {
		            Device = service.Translate<DeviceSearchCriteriaType[]>(value.Device)
                };
		    }
		    catch (Exception ex)
		    {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFeaturesSearchCriteria)), ex);
            }
		}

		/// <summary>
		/// Translates a service model object to a business model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
		                                                                      FeaturesSearchCriteriaType value)
		{
		    try
		    {
		        // The reverse mapping passes the contract array straight through the same way.
		        return new NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device)
                };
		    }
		    catch (Exception ex)
		    {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FeaturesSearchCriteriaType)), ex);
            }
		}
	}
}
