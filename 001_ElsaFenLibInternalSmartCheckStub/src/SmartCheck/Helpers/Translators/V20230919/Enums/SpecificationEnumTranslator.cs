/*
 * Converts the filter specification between the business enum Specification and the service enum
 * TypeType in both directions, pairing Fir with FIR and Iir with IIR.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceEnum = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.TypeType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// Specification translator class.
	/// </summary>
	public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, ServiceEnum>
	{
		/// <summary>
		/// The not defined error.
		/// </summary>
		const String NotDefined = "Not defined filter type";

		/// <inheritdoc />
		protected override ServiceEnum BusinessToService(IEntityTranslatorService service, Specification value)
        {
            // Only the two named members map; any other value, including an undefined number cast
            // to Specification, reaches default and throws CommunicationTranslatorException.
            switch (value)
            {
				case Specification.Fir:
					return ServiceEnum.FIR;

				case Specification.Iir:
					return ServiceEnum.IIR;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
        }

		/// <inheritdoc />
		protected override Specification ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
		{
			// Mirrors the switch above, so a member added on one side needs a case here too, or
			// reading it back throws.
			switch (value)
			{
			case ServiceEnum.FIR:
				return Specification.Fir;

			case ServiceEnum.IIR:
				return Specification.Iir;

			default:
				throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
