using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
	/// <summary>
	/// Provides a <see cref="T:ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator`2" /> to translate a variable between a version-dependend
	/// request and a business server.
	/// </summary>
	public class TransferModeEnumTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType>
	{
		/// <summary>
		/// Unused: each throw below repeats this text as a literal, so editing the constant changes
		/// no message. The text names an output current range, not a transfer mode.
		/// </summary>
		private const string NotDefined = "Not defined output current range";

		/// <summary>
		/// Maps a business-side <see cref="T:ElsaFen.LibInternal.Basics.Enumerations.TransferMode" /> value to a service-side variable.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped variable.</returns>
		protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode value)
		{
			// The two copies of the value change nothing; the check is one equality test per
			// member.
			global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode transferMode = value;
			global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode transferMode2 = transferMode;
			// Any value other than BINARY or ASCII, including an undefined integer cast to the
			// enum, falls through to the throw.
			if (transferMode2 != global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode.Binary)
			{
				if (transferMode2 == global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode.Ascii)
				{
					return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType.ASCII;
				}
			}
			else
			{
				// The member name changes case here: business BINARY becomes service Binary, while
				// ASCII stays ASCII.
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType.Binary;
			}
			// Reached only when the value matched neither member, so an unknown mode is never sent
			// to the device as a default.
			throw new CommunicationTranslatorException("Not defined output current range");
		}

		/// <summary>
		/// Maps a service-side variable to a business-side value.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped value.</returns>
		protected override global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType value)
		{
			global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType transferModeType = value;
			global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType transferModeType2 = transferModeType;
			// This mirrors BusinessToService, so both directions round-trip the same two pairs. A
			// new contract member needs a branch in both methods.
			if (transferModeType2 != global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType.Binary)
			{
				if (transferModeType2 == global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TransferModeType.ASCII)
				{
					return global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode.Ascii;
				}
			}
			else
			{
				return global::ElsaFen.LibInternal.Basics.Enumerations.TransferMode.Binary;
			}
			// An undefined numeric TransferModeType value from the service ends here instead of
			// being mapped to a guess.
			throw new CommunicationTranslatorException("Not defined output current range");
		}
	}

	/// <summary>
	/// Provides a <see cref="T:ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator`2" /> to translate a variable between a version-dependend
	/// request and a business server.
	/// </summary>
	public class TriggerEdgeEnumTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType>
	{
		/// <summary>
		/// Unused: both throws repeat this text as a literal.
		/// </summary>
		private const string NotDefined = "Not defined trigger edge";

		/// <summary>
		/// Maps a business-side <see cref="T:ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge" /> value to a service-side variable.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped variable.</returns>
		protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge value)
		{
			// Only the falling and rising edges are mapped. Any other business member, added now
			// or later, is rejected by the default branch.
			switch (value)
			{
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge.Falling:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType.falling;
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge.Rising:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType.rising;
			default:
				throw new CommunicationTranslatorException("Not defined trigger edge");
			}
		}

		/// <summary>
		/// Maps a service-side variable to a business-side value.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped value.</returns>
		protected override global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType value)
		{
			// A new EdgeType member in a regenerated contract would throw here until a case is
			// added.
			switch (value)
			{
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType.falling:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge.Falling;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.EdgeType.rising:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerEdge.Rising;
			default:
				throw new CommunicationTranslatorException("Not defined trigger edge");
			}
		}
	}

	/// <summary>
	/// Provides a <see cref="T:ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator`2" /> to translate a variable between a version-dependend
	/// request and a business server.
	/// </summary>
	public class TriggerValidatorCalculationEnumTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType>
	{
		/// <summary>
		/// Unused: both throws repeat this text as a literal.
		/// </summary>
		private const string NotDefined = "Not defined calculation type";

		/// <summary>
		/// Maps a business-side <see cref="T:ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation" /> value to a service-side variable.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped variable.</returns>
		protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation value)
		{
			// Six calculation types map one to one by name. Keep this list in step with
			// ServiceToBusiness, or values will fail to round-trip.
			switch (value)
			{
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeCrest:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_crest;
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeDc:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_dc;
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_peak;
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak2Peak:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_peak2peak;
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeRms:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_rms;
			case global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeSignedPeak:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_signed_peak;
			default:
				throw new CommunicationTranslatorException("Not defined calculation type");
			}
		}

		/// <summary>
		/// Maps a service-side variable to a business-side value.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped value.</returns>
		protected override global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType value)
		{
			// This is the reverse of the six cases above. Any contract value outside them throws
			// instead of taking a default.
			switch (value)
			{
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_crest:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeCrest;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_dc:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeDc;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_peak:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_peak2peak:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypePeak2Peak;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_rms:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeRms;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TriggerValidatorCalculationType.calculation_type_signed_peak:
				return global::ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation.CalculationTypeSignedPeak;
			default:
				throw new CommunicationTranslatorException("Not defined calculation type");
			}
		}
	}

	/// <summary>
	/// Provides a <see cref="T:ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator`2" /> to translate a variable between a version-dependend
	/// request and a business server.
	/// </summary>
	public class TypeOfInstallationEnumTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType>
	{
		/// <summary>
		/// Unused: both throws repeat this text as a literal.
		/// </summary>
		private const string NotDefined = "Not defined type of installation";

		/// <summary>
		/// Maps a business-side <see cref="T:ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation" /> value to a service-side variable.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped variable.</returns>
		protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation value)
		{
			global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation typeOfInstallation = value;
			global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation typeOfInstallation2 = typeOfInstallation;
			// Only RIGID and RESILIENT are accepted. Any other value reaches the throw below.
			if (typeOfInstallation2 != global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation.Rigid)
			{
				if (typeOfInstallation2 == global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation.Resilient)
				{
					return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType.resilient;
				}
			}
			else
			{
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType.rigid;
			}
			throw new CommunicationTranslatorException("Not defined type of installation");
		}

		/// <summary>
		/// Maps a service-side variable to a business-side value.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped value.</returns>
		protected override global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType value)
		{
			global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType typeOfInstallationType = value;
			global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType typeOfInstallationType2 = typeOfInstallationType;
			// This mirrors BusinessToService, so a new installation type needs a branch in both
			// directions.
			if (typeOfInstallationType2 != global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType.rigid)
			{
				if (typeOfInstallationType2 == global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TypeOfInstallationType.resilient)
				{
					return global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation.Resilient;
				}
			}
			else
			{
				return global::ElsaFen.LibInternal.Basics.Enumerations.TypeOfInstallation.Rigid;
			}
			throw new CommunicationTranslatorException("Not defined type of installation");
		}
	}

	/// <summary>
	/// Provides a <see cref="T:ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator`2" /> to translate a variable between a version-dependend
	/// request and a business server.
	/// </summary>
	public class UnitGroupOriginEnumTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType>
	{
		/// <summary>
		/// Unused: both throws repeat this text as a literal.
		/// </summary>
		private const string NotDefined = "Not defined origin";

		/// <summary>
		/// Maps a business-side <see cref="T:ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin" /> value to a service-side variable.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped variable.</returns>
		protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin value)
		{
			// The spelling differs between the two sides: ISO becomes Iso and UNI becomes Uni,
			// while US is unchanged.
			switch (value)
			{
			case global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin.Iso:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType.Iso;
			case global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin.Us:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType.US;
			case global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin.Uni:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType.Uni;
			default:
				throw new CommunicationTranslatorException("Not defined origin");
			}
		}

		/// <summary>
		/// Maps a service-side variable to a business-side value.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped value.</returns>
		protected override global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType value)
		{
			// The reverse mapping must list the same three origins. Any other contract value is
			// rejected.
			switch (value)
			{
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType.Iso:
				return global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin.Iso;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType.US:
				return global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin.Us;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.OriginType.Uni:
				return global::ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin.Uni;
			default:
				throw new CommunicationTranslatorException("Not defined origin");
			}
		}
	}

	/// <summary>
	/// Provides a <see cref="T:ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator`2" /> to translate a variable between a version-dependend
	/// request and a business server.
	/// </summary>
	public class Vdi3836MachineGroupEnumTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType>
	{
		/// <summary>
		/// Unused: both throws repeat this text as a literal.
		/// </summary>
		private const string NotDefined = "Not defined VDI3836 machine group";

		/// <summary>
		/// Maps a business-side <see cref="T:ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup" /> value to a service-side variable.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped variable.</returns>
		protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup value)
		{
			// Group numbers 1 to 4 map by position: GROUP_n becomes Groupn. Any other value
			// throws.
			switch (value)
			{
			case global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group1:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group1;
			case global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group2:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group2;
			case global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group3:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group3;
			case global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group4:
				return global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group4;
			default:
				throw new CommunicationTranslatorException("Not defined VDI3836 machine group");
			}
		}

		/// <summary>
		/// Maps a service-side variable to a business-side value.
		/// </summary>
		/// <param name="service">The service that initiated the mapping.</param>
		/// <param name="value">The value to map.</param>
		/// <returns>The mapped value.</returns>
		protected override global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType value)
		{
			// This mirrors BusinessToService, so both directions must list the same four groups.
			switch (value)
			{
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group1:
				return global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group1;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group2:
				return global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group2;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group3:
				return global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group3;
			case global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.VDI3836MachineGroupType.Group4:
				return global::ElsaFen.LibInternal.Basics.Enumerations.Vdi3836MachineGroup.Group4;
			default:
				throw new CommunicationTranslatorException("Not defined VDI3836 machine group");
			}
		}
	}
}
