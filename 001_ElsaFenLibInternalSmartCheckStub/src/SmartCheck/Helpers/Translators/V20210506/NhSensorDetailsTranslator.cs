/*
 * Moves the Parameters value of a sensor details object between its business form and its service
 * contract form, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
	{
		protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
		{
			try
			{
				// Parameters is assigned as it is, without passing through the translator service,
				// and a null Parameters passes through unchanged.
				return new SensorDetailsXmlType()
				{
					Parameters = value.Parameters,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensorDetails)}", ex);
			}
		}

		/// <summary>
		/// The try/catch only matters when value is null; the property read then throws and is
		/// wrapped as a CommunicationTranslatorException.
		/// </summary>
		protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
		{
			try
			{
				return new NhSensorDetails()
				{
					Parameters = value.Parameters,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorDetailsXmlType)}", ex);
			}
		}
	}
}
