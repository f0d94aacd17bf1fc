/*
 * Converts sensor details between business and service form by assigning the single Parameters
 * member in each direction. Nothing is passed to service.Translate. Failures, such as a null
 * input, are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSensorDetailsTranslator : EntityMapperTranslator<B.BusinessEntities.Details.Device.NhSensorDetails, C_SmartCheck.SensorDetailsXmlType> {
		protected override C_SmartCheck.SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.Device.NhSensorDetails value) {
			try {
				return new C_SmartCheck.SensorDetailsXmlType {
					Parameters = value.Parameters,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.Device.NhSensorDetails)), ex);
			}
		}

		protected override B.BusinessEntities.Details.Device.NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SensorDetailsXmlType value) {
			try {
				// Performs the same single assignment in reverse, so a details object round-trips
				// with its Parameters value unchanged.
				return new B.BusinessEntities.Details.Device.NhSensorDetails {
					Parameters = value.Parameters,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.SensorDetailsXmlType)), ex);
			}
		}
	}
}
