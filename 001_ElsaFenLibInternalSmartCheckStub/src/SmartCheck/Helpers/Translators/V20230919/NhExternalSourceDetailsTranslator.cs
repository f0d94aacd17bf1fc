/*
 * Translates the settings of an external data source between business and service form: register
 * and value ranges, polling interval, default calculation type and a protocol-specific source
 * object. The source object is chosen by its concrete type (Mitsubishi, OPC UA or PROFINET) and
 * converted by the translator service. The calculation enum is also translated through the
 * service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
	{
		protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
		{
			try
			{
				// A missing DefaultCalculationType is written as the enum member with underlying
				// value 1 and Specified false. A present one is translated and cast through int.
				// An Item of any other type, or a null Item, yields a null Item here instead of an
				// error.
				return new ExternalSourceDetailsXmlType
				{
					MaxRegisterValue = value.MaxRegisterValue,
					PollingInterval = value.PollingInterval ?? default(double),
					PollingIntervalSpecified = value.PollingInterval.HasValue,
					DefaultCalculationType = (TriggerValidatorCalculationType) (value.DefaultCalculationType == null ? 1 : (int) service.Translate<TriggerValidatorCalculationType>((Basics.Enumerations.TriggerValidatorCalculation) value.DefaultCalculationType)),
					DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue,
					MinRegisterValue = value.MinRegisterValue,
					MaxValue = value.MaxValue,
					MinValue = value.MinValue,
					Item = value.Item is NhMitsubishiSource ? value.Item == null ? null : (object)service.Translate<MitsubishiSourceType>(value.Item) : value.Item is NhOpcuaSource ? value.Item == null ? null : (object)service.Translate<OPCUAType>(value.Item) : value.Item is NhProfiNetSource ? value.Item == null ? null : (object)service.Translate<PROFINETType>(value.Item) : null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSourceDetails)}", ex);
			}
		}

		protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
		{
			try
			{
				// The calculation type is read only when its Specified flag is set, so the
				// placeholder written for a missing value comes back as null. A missing polling
				// interval likewise returns to null. Unrecognised source objects again become
				// null.
				return new NhExternalSourceDetails
				{
					MaxRegisterValue = value.MaxRegisterValue,
					PollingInterval = (value.PollingIntervalSpecified == false ? new double?() : new double?(value.PollingInterval)),
					DefaultCalculationType = (value.DefaultCalculationTypeSpecified == false ? new Basics.Enumerations.TriggerValidatorCalculation?() : new Basics.Enumerations.TriggerValidatorCalculation?(service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType))),
					MinRegisterValue = value.MinRegisterValue,
					MaxValue = value.MaxValue,
					MinValue = value.MinValue,
					Item = value.Item is MitsubishiSourceType ? (object)service.Translate<NhMitsubishiSource>(value.Item) : value.Item is OPCUAType ? (object)service.Translate<NhOpcuaSource>(value.Item) : value.Item is PROFINETType ? (object)service.Translate<NhProfiNetSource>(value.Item) : null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceDetailsXmlType)}", ex);
			}
		}
	}
}
