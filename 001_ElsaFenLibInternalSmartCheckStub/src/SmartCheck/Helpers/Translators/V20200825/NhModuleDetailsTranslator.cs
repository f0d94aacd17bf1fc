/*
 * Maps module details between business and service form. The module type enumeration goes through
 * the translator service and the serial number is copied. The nullable Streamable flag is paired
 * with the service's Streamable and StreamableSpecified members. Both directions wrap failures in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhModuleDetailsTranslator : EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
        {
            try
            {
                // A null Streamable is sent as false with StreamableSpecified false. A value of
                // true is sent as true with the flag set.
                return new ModuleDetailsXmlType
                {
                    ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.Streamable ?? false,
                    StreamableSpecified = value.Streamable.HasValue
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
                // Streamable comes back null whenever StreamableSpecified is false. The false that
                // was sent for a missing value therefore round-trips to null, not to false.
                return new NhModuleDetails
                {
                    ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = (value.StreamableSpecified ) ? (bool?)value.Streamable : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleDetailsXmlType)), ex);
            }
        }
    }
}
