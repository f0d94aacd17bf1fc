/*
 * Translates the unit of a repetition interval between the business RepetitionChoice enum and the
 * service ItemChoiceType1 enum. Both switches list the same five units, Minutes, Hours, Days,
 * Weeks and Months, under identical member names on each side. A value therefore keeps its name
 * across the boundary and survives a round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class RepetitionChoiceEnumTranslator : EntityMapperTranslator<RepetitionChoice, ItemChoiceType1>
	{
		private const string NotDefined = "Not defined repetition type";

		protected override ItemChoiceType1 BusinessToService(IEntityTranslatorService service, RepetitionChoice value)
		{
			switch (value)
			{
				case RepetitionChoice.Days:
					return ItemChoiceType1.Days;
				case RepetitionChoice.Hours:
					return ItemChoiceType1.Hours;
				case RepetitionChoice.Minutes:
					return ItemChoiceType1.Minutes;
				case RepetitionChoice.Weeks:
					return ItemChoiceType1.Weeks;
				case RepetitionChoice.Months:
					return ItemChoiceType1.Months;
			}
			// Reached only when the value matches none of the five units, so callers get
			// CommunicationTranslatorException rather than a silently chosen default unit.
			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override RepetitionChoice ServiceToBusiness(IEntityTranslatorService service, ItemChoiceType1 value)
		{
			switch (value)
			{
				case ItemChoiceType1.Days:
					return RepetitionChoice.Days;
				case ItemChoiceType1.Hours:
					return RepetitionChoice.Hours;
				case ItemChoiceType1.Minutes:
					return RepetitionChoice.Minutes;
				case ItemChoiceType1.Weeks:
					return RepetitionChoice.Weeks;
				case ItemChoiceType1.Months:
					return RepetitionChoice.Months;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
