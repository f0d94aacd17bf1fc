/*
 * Translates the numeric data type of an input channel between InputChannelData and the service
 * enum DataTypeType. Both directions cover the same four pairs, Int8, Int16, Int32 and Float32,
 * and throw CommunicationTranslatorException with NotDefined for anything else. A member added to
 * either enum therefore needs a case in both switches.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, DataTypeType>
	{
		private const string NotDefined = "Unknown input channel data type";

		protected override DataTypeType BusinessToService(IEntityTranslatorService service, InputChannelData value)
		{
			switch (value)
			{
				case InputChannelData.Int8:
					return DataTypeType.INT8;

				case InputChannelData.Int16:
					return DataTypeType.INT16;

				case InputChannelData.Int32:
					return DataTypeType.INT32;

				case InputChannelData.Float32:
					return DataTypeType.FLOAT32;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		/// <summary>
		/// Example: DataTypeType.FLOAT32 from the service comes back as InputChannelData.Float32,
		/// and BusinessToService sends that value out again as FLOAT32.
		/// </summary>
		protected override InputChannelData ServiceToBusiness(IEntityTranslatorService service, DataTypeType value)
		{
			switch (value)
			{
				case DataTypeType.INT8:
					return InputChannelData.Int8;

				case DataTypeType.INT16:
					return InputChannelData.Int16;

				case DataTypeType.INT32:
					return InputChannelData.Int32;

				case DataTypeType.FLOAT32:
					return InputChannelData.Float32;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
