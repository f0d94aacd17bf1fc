/*
 * Maps module details between business and service form. The module type enum is translated by the
 * service, the serial number is copied, and the nullable Streamable flag is paired with
 * StreamableSpecified. Failures are rethrown as CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
	public class NhModuleDetailsTranslator : EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
	{
		protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
		{
			try
			{
				// A null Streamable is sent as false with StreamableSpecified false, and true is
				// sent as true with the flag set.
				return new ModuleDetailsXmlType
				{
					ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),
					SerialNumber = value.SerialNumber,
					Streamable = value.Streamable ?? false,
					StreamableSpecified = value.Streamable != null
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleDetails)), ex);
			}
		}

		protected override NhModuleDetails ServiceToBusiness(IEntityTranslatorService service, ModuleDetailsXmlType value)
		{
			try
			{
				// Streamable is read only when StreamableSpecified is set; otherwise it becomes
				// null.
				var bo = new NhModuleDetails
				{
					ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),
					SerialNumber = value.SerialNumber,
					Streamable = value.StreamableSpecified ? (bool?)value.Streamable : null
				};
				return bo;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleDetailsXmlType)), ex);
			}
		}
	}
}
