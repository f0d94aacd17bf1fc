/*
 * Converts a sensor between the business entity and the service type, in both directions. On the
 * service side, nullable dates become a value plus a matching Specified flag. User GUIDs and the
 * current UUID travel as strings and are parsed back with the Guid constructor. Nested sensor
 * details are delegated to service.Translate when present. Any failure, including an unparsable
 * GUID string, is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSensorTranslator : EntityMapperTranslator<B.BusinessEntities.NhSensor, C_SmartCheck.SensorType> {
		protected override C_SmartCheck.SensorType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.NhSensor value) {
			try {
				// A null ChangeDate becomes default(DateTime), which is 0001-01-01, with
				// ChangeDateSpecified false, so the flag rather than the date records absence. A
				// null CreateUser or ChangeUser gives a null string through the ?. operator.
				return new C_SmartCheck.SensorType {
					Active = value.Active,
					ReadOnly = value.ReadOnly,
					ChangeDate = value.ChangeDate ?? default(System.DateTime),  ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser?.ToString(),
					CreateDate = value.CreateDate ?? default(System.DateTime),  CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = ((B.BusinessEntities.Base.NhCurrentUuidEntity)value).CurrentUuid.ToString(),
					Name = value.Name,
					SensorDetails = value.SensorDetailsObject == null ? null : service.Translate<C_SmartCheck.SensorDetailsXmlType>(value.SensorDetailsObject),
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.NhSensor)), ex);
			}
		}

		protected override B.BusinessEntities.NhSensor ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SensorType value) {
			try {
				// In reverse, a date is read only when its Specified flag is true, so
				// ChangeDateSpecified false yields null whatever ChangeDate holds. User strings
				// are parsed into Guids. CurrentUuid has no null branch: new Guid throws on a null
				// or malformed string, and the catch wraps that exception.
				var sensor = new B.BusinessEntities.NhSensor {
					Active = value.Active,
					ReadOnly = value.ReadOnly,
					ChangeDate = value.ChangeDateSpecified? value.ChangeDate : default(System.DateTime?),
					ChangeUser = value.ChangeUser == null? default(System.Guid?) : new System.Guid(value.ChangeUser),
					CreateDate = value.CreateDateSpecified? value.CreateDate : default(System.DateTime?),
					CreateUser = value.CreateUser == null? default(System.Guid?) : new System.Guid(value.CreateUser),
				};
				((B.BusinessEntities.Base.NhCurrentUuidEntity)sensor).CurrentUuid = new System.Guid(value.CurrentUuid);
				sensor.Name = value.Name;
				// Details stay null when absent. Otherwise the nested translator builds
				// NhSensorDetails from the service details.
				sensor.SensorDetailsObject = value.SensorDetails == null ? null : service.Translate<B.BusinessEntities.Details.Device.NhSensorDetails>(value.SensorDetails);
				return sensor;
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.SensorType)), ex);
			}
		}
	}
}
