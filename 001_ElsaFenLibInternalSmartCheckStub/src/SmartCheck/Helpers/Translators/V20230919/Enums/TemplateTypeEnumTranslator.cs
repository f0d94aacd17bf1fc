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
			// The service carries the template as a plain unsigned number, so these codes are the
			// whole contract and must match the device exactly.
			switch (value)
			{
				case TemplateType.Load:
					return 1;

				case TemplateType.MonitorPlusLoad:
					return 2;

				case TemplateType.TwoChannelsForceOrTorque:
					return 3;

				case TemplateType.OneChannelForceOrTorque:
					return 4;

				// Custom is 10, not 5; codes 5 to 9 are not produced here.
				case TemplateType.Custom:
					return 10;

				default:
					throw new CommunicationTranslatorException( NotDefined );
			}
		}

		/// <inheritdoc />
		protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, ServiceEnum value)
		{
			// Any number other than 1, 2, 3, 4 or 10, including 0 and 5 to 9, throws a translation
			// error.
			switch (value)
			{
				case 1:
					return TemplateType.Load;

				case 2:
					return TemplateType.MonitorPlusLoad;

				case 3:
					return TemplateType.TwoChannelsForceOrTorque;

				case 4:
					return TemplateType.OneChannelForceOrTorque;

				case 10:
					return TemplateType.Custom;

				default:
					throw new CommunicationTranslatorException( NotDefined );
			}
		}
	}
}
