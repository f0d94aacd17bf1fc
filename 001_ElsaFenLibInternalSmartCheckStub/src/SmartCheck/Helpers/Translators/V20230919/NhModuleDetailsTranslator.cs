/*
 * Translates module details in both directions. ModuleType goes through the translator service and
 * SerialNumber is copied. The optional Streamable flag is carried on the service side as a plain
 * bool plus StreamableSpecified. NhModuleTranslator asks the service for this ModuleDetailsXmlType
 * conversion when a module has details, and errors here are rethrown wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhModuleDetailsTranslator : EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
        {
            try
            {
                // A null Streamable is sent as false with StreamableSpecified false, so a sent
                // false only means false when the flag is true.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModuleDetails)}", ex);
            }
        }

        protected override NhModuleDetails ServiceToBusiness(IEntityTranslatorService service, ModuleDetailsXmlType value)
        {
            try
            {
                // On the way back a false StreamableSpecified yields null whatever Streamable
                // holds, which restores the null that the outbound side encoded.
                return new NhModuleDetails
                {
                    ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.StreamableSpecified ? value.Streamable : (bool?) null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleDetailsXmlType)}", ex);
            }
        }
    }
}
