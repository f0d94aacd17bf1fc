/*
 * Maps module details between their business and service forms. ModuleType goes through
 * service.Translate, SerialNumber is copied, and the nullable Streamable flag is carried as a bool
 * plus StreamableSpecified. Failures are wrapped in a CommunicationTranslatorException that names
 * the input type.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhModuleDetailsTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
        {
            try
            {
                // A null Streamable is sent as false with StreamableSpecified false. The reverse
                // mapping below relies on that flag to tell it apart from an explicit false.
                return new ModuleDetailsXmlType()
                {
                    ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.Streamable.GetValueOrDefault(),
                    StreamableSpecified = value.Streamable.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhModuleDetails)}", ex);
            }
        }

        protected override NhModuleDetails ServiceToBusiness(IEntityTranslatorService service, ModuleDetailsXmlType value)
        {
            try
            {
                // Streamable comes back null whenever StreamableSpecified is false, whatever
                // Streamable holds, so null, true and false all survive a round trip.
                return new NhModuleDetails()
                {
                    ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.StreamableSpecified ? value.Streamable : (bool?)null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ModuleDetailsXmlType)}", ex);
            }
        }
    }
}
