/*
 * Converts template types to and from a plain UInt32 code, because the service side uses a number
 * rather than an enum; the alias ServiceEnum names System.UInt32.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceEnum = System.UInt32;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	/// <summary>
	/// Template type translator class
	/// </summary>
	public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, ServiceEnum>
	{
        /// <summary>
        /// The not defined error.
        /// </summary>
		const String NotDefined = "Not defined template type";

		/// <inheritdoc />
		protected override ServiceEnum BusinessToService(IEntityTranslatorService service, TemplateType value)
		{
			// Codes run 1 to 4 for CharacteristicValue, Component, Aggregate and Machine, then
			// jump to 10 for Special.
			switch (value)
			{
				case TemplateType.CharacteristicValue:
					return 1;

				case TemplateType.Component:
					return 2;

				case TemplateType.Aggregate:
					return 3;

				case TemplateType.Machine:
					return 4;

				case TemplateType.Special:
					return 10;

				default:
					throw new CommunicationTranslatorException( NotDefined );
			}
		}

		/// <inheritdoc />
		protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
		{
			// Only 1, 2, 3, 4 and 10 are accepted: for example 10 returns Special, while 0 or any
			// of 5 through 9 reach default and throw.
			switch (value)
			{
				case 1:
					return TemplateType.CharacteristicValue;

				case 2:
					return TemplateType.Component;

				case 3:
					return TemplateType.Aggregate;

				case 4:
					return TemplateType.Machine;

				case 10:
					return TemplateType.Special;

				default:
					throw new CommunicationTranslatorException( NotDefined );
			}
		}
	}
}
