/*
 * Converts an LDD dimension between the business entity and the generated service type. The
 * channel and unit are Guids on one side and strings on the other, and the borders and field count
 * are copied unchanged. Unlike the sibling translators, there is no try/catch here, so exceptions
 * propagate unwrapped.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhLddDimensionTranslator : EntityMapperTranslator<NhLddDimension, LddDimensionType>
	{
		protected override LddDimensionType BusinessToService(IEntityTranslatorService service, NhLddDimension value)
		{
			// Guids are written in their default hyphenated form and upper-cased, for example
			// "0A1B…" rather than "0a1b…".
			return new LddDimensionType
			{
				LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
				LowerBorder = value.LowerBorder,
				NumberOfFields = value.NumberOfFields,
				UpperBorder = value.UpperBorder,
				Unit = value.Unit.ToString().ToUpperInvariant()
			};
		}

		protected override NhLddDimension ServiceToBusiness(IEntityTranslatorService service, LddDimensionType value)
		{
			// The Guid constructor accepts either letter case, so the upper-case strings written
			// above parse back. A null or malformed string throws directly to the caller.
			return new NhLddDimension
			{
				LogicalInputChannel = new Guid(value.LogicalInputChannel),
				LowerBorder = value.LowerBorder,
				NumberOfFields = value.NumberOfFields,
				UpperBorder = value.UpperBorder,
				Unit = new Guid(value.Unit)
			};
		}
	}
}
