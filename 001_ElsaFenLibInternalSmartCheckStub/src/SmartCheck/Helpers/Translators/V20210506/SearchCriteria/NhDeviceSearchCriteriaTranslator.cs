using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
	/// <summary>
	/// Maps device filters: the optional active-only flag and the serial number.
	/// </summary>
	public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<NhDeviceSearchCriteria, DeviceSearchCriteriaType>
	{
		/// <summary>
		/// Translates a business model object to a service model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service,
		                                                                       NhDeviceSearchCriteria value)
		{
		    try
		    {
                // The serial number is copied as-is, null included; only the nullable flag needs
                // the value and Specified split.
                return new DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    SerialNumber = value.SerialNumber
                };
            }
		    catch (Exception ex)
		    {
		        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
		                                                                 typeof (NhDeviceSearchCriteria)),
		                                                   ex);
		    }
		}

		/// <summary>
		/// Translates a service model object to a business model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
		                                                                              DeviceSearchCriteriaType value)
		{
		    try
		    {
                // Specified false gives null, keeping unset and false apart.
                return new NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?) null,
                    SerialNumber = value.SerialNumber  
                };
            }
		    catch (Exception ex)
		    {
		        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
		                                                                 typeof(DeviceSearchCriteriaType)),
		                                                   ex);
		    }
		}
	}
}
