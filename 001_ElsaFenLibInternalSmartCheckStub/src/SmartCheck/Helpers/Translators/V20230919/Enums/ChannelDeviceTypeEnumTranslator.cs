/*
 * Maps channel device types one to one between the business ChannelDeviceType enum and the
 * SmartCheckV20230919 ChannelDeviceTypeType enum. The two overrides hold the same six pairs, with
 * identical member names on both sides, so a round trip returns the input. Any value outside those
 * pairs throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType, SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType>
	{
		/// <summary>
		/// Both default branches use this message. It names no value, so the unmapped value cannot
		/// be read from the exception text.
		/// </summary>
		private const string NotDefined = "Not defined channel device type";
		protected override SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, ChannelDeviceType value)
		{
			switch (value)
			{
				// Cases match by member name, not by numeric value, so the mapping holds even if
				// the two enums number their members differently.
				case ChannelDeviceType.KernelRingBuffer:
					return SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.KernelRingBuffer;
				case ChannelDeviceType.RegisterDeviceFloat32:
					return SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceFloat32;
				case ChannelDeviceType.RegisterDeviceInt16:
					return SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceInt16;
				case ChannelDeviceType.RegisterDeviceInt32:
					return SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceInt32;
				case ChannelDeviceType.RegisterDeviceInt8:
					return SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceInt8;
				case ChannelDeviceType.ProLinkChannel:
					return SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.ProLinkChannel;
				// A new ChannelDeviceType member needs a case here and a matching case in
				// ServiceToBusiness. Without the first it throws when sent; without the second it
				// throws when read back.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType value)
		{
			switch (value)
			{
				case SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.KernelRingBuffer:
					return ChannelDeviceType.KernelRingBuffer;
				case SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceFloat32:
					return ChannelDeviceType.RegisterDeviceFloat32;
				case SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceInt16:
					return ChannelDeviceType.RegisterDeviceInt16;
				case SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceInt32:
					return ChannelDeviceType.RegisterDeviceInt32;
				case SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.RegisterDeviceInt8:
					return ChannelDeviceType.RegisterDeviceInt8;
				case SmartCheckStub.SmartCheckV20230919.ChannelDeviceTypeType.ProLinkChannel:
					return ChannelDeviceType.ProLinkChannel;
				// Catches service-side values that have no case, including numbers cast to the
				// enum that name no member.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}
