/*
 * Converts a search filter made of two identifier criteria, CharacteristicValueData and
 * MeasurementData, between the business model and the SmartCheckV20210506 service model in both
 * directions. Each direction builds a new target object and passes every non-null nested criterion
 * to the IEntityTranslatorService it receives, asking for the matching target criterion type. A
 * null criterion stays null and causes no service call. Any exception, including one thrown by a
 * nested translation, is rethrown as a CommunicationTranslatorException that keeps the original as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
	/// <summary>
	/// The two properties are mapped separately, so a filter with only MeasurementData set gives a
	/// result whose CharacteristicValueData is null.
	/// </summary>
	public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
	{
		/// <summary>
		/// Translates a business model object to a service model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service,
		                                                                       NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
		{
		    // The try covers the whole object initializer, so a failure is caught and wrapped: a
		    // null value throws on member access, and a failing nested Translate call throws too.
		    try
		    {
		        // Example: CharacteristicValueData null and MeasurementData set gives one call,
		        // Translate<UuidSearchCriteria>(value.MeasurementData), and a result whose
		        // CharacteristicValueData is null.
		        return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
		        {
		            CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
		            MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData),
		        };
		    }
		    catch (Exception ex)
		    {
                // The message names the business-side type, which is the input of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)), ex);
            }
		}

		/// <summary>
		/// Translates a service model object to a business model one.
		/// </summary>
		/// <param name="service">Instance of service that creates the translator.</param>
		/// <param name="value">Object to translate.</param>
		/// <returns>Translated object.</returns>
		protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
		                                                                      CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
		{
		    // As in BusinessToService, a null value or a failing nested translation ends up in the
		    // catch below.
		    try
		    {
		        // This mirrors BusinessToService: each non-null service-side criterion is
		        // translated to NhUuidSearchCriteria from the Base namespace, and null stays null.
		        return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementData),
                };
		    }
		    catch (Exception ex)
		    {
                // Here the message names the service-side type, which is the input of this
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)), ex);
            }
		}
	}
}
