using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
	/// <summary>
	/// Maps bearing maker filters between the business model and the contract type; the only
	/// carried filter is the optional active-only flag.
	/// </summary>
	public class NhBearingManufacturerSearchCriteriaTranslator : EntityMapperTranslator<NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
	{
		/// <summary>
		/// Translates a business model object to a service model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service,
		                                                                       NhBearingManufacturerSearchCriteria value)
		{
		    try
		    {
                // The contract splits the nullable flag into a value and a Specified pair; an
                // unset business flag becomes false with Specified false, so the filter is left
                // off rather than sent as false.
                return new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
		    catch (Exception ex)
		    {
		        // Any failure, including a null value, is rewrapped so callers only see
		        // translation errors naming the source type.
		        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
		                                                                 typeof (NhBearingManufacturerSearchCriteria)),
		                                                   ex);
		    }
		}

		/// <summary>
		/// Translates a service model object to a business model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
		                                                                      BearingManufacturerSearchCriteriaType value)
		{
		    try
		    {
                // Specified false maps back to null, so an unset flag round-trips as unset and not
                // as false.
                return new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?) null
                };
            }
		    catch (Exception ex)
		    {
		        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
		                                                                 typeof (BearingManufacturerSearchCriteriaType)),
		                                                   ex);
		    }
		}
	}
}
