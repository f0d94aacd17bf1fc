/*
 * Maps the supply current setting between the business SupplyCurrent enum and the service
 * SupplyCurrentType, with one switch per direction and the same four pairs each way.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceEnum = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.SupplyCurrentType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// Supply current enum translator
	/// </summary>
	public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, ServiceEnum>
	{
        /// <summary>
        /// The not defined error.
        /// </summary>
		const String NotDefined = "Not defined supply current";

		/// <inheritdoc />
		protected override ServiceEnum BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
		{
			switch (value)
			{
				// Business names carry a Current prefix and service names an Item prefix, so 2 mA
				// is Current2mA on one side and Item2mA on the other.
				case SupplyCurrent.Current2mA:
					return ServiceEnum.Item2mA;

				case SupplyCurrent.Current47mA:
					return ServiceEnum.Item47mA;

				// The two off states stay distinct: Off_AC maps to off_AC and Off_DC to off_DC,
				// the names differing only in the case of the first letter.
				case SupplyCurrent.Off_AC:
					return ServiceEnum.off_AC;

				case SupplyCurrent.Off_DC:
					return ServiceEnum.off_DC;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		/// <inheritdoc />
		protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
		{
			// Inverse of the switch above; a value outside the four pairs throws rather than
			// falling back to any default setting.
			switch (value)
			{
				case ServiceEnum.Item2mA:
					return SupplyCurrent.Current2mA;

				case ServiceEnum.Item47mA:
					return SupplyCurrent.Current47mA;

				case ServiceEnum.off_AC:
					return SupplyCurrent.Off_AC;

				case ServiceEnum.off_DC:
					return SupplyCurrent.Off_DC;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
