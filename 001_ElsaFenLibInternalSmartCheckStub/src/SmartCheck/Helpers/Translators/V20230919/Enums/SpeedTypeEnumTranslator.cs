/*
 * Translates speed input types between SpeedTypeEnum and the service SpeedTypeType with two
 * switches that are exact inverses, so a value sent and read back comes out unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceEnum = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.SpeedTypeType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// Speed type enum translator class
	/// </summary>
	public class SpeedTypeEnumTranslator : EntityMapperTranslator<SpeedTypeEnum, ServiceEnum>
	{
        /// <summary>
        /// The not defined error.
        /// </summary>
		const String NotDefined = "Unhandled SpeedTypeEnumValue";

        /// <inheritdoc />
        protected override ServiceEnum BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
		{
			// Four members are handled; any other value, such as an undefined number cast to the
			// enum, falls to default and throws.
			switch (value)
			{
				case SpeedTypeEnum.ABEncoder:
					return ServiceEnum.A_B_ENCODER;

				// The pairing is not by name: AsymetricDutyCycle is sent as SPEED, and the reverse
				// switch turns SPEED back into AsymetricDutyCycle.
				case SpeedTypeEnum.AsymetricDutyCycle:
					return ServiceEnum.SPEED;

				case SpeedTypeEnum.Disabled:
					return ServiceEnum.DISABLED;

				case SpeedTypeEnum.PulseSignal:
					return ServiceEnum.PULSE;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

        /// <inheritdoc />
        protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
		{
			// Each service member maps to exactly one business member, so adding a speed type
			// needs a case in both switches.
			switch (value)
			{
				case ServiceEnum.A_B_ENCODER:
					return SpeedTypeEnum.ABEncoder;

				case ServiceEnum.SPEED:
					return SpeedTypeEnum.AsymetricDutyCycle;

				case ServiceEnum.DISABLED:
					return SpeedTypeEnum.Disabled;

				case ServiceEnum.PULSE:
					return SpeedTypeEnum.PulseSignal;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
