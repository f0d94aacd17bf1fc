/*
 * Translates module details between business and service forms. ModuleType is mapped through the
 * translator service and SerialNumber is copied. The optional Streamable flag is a nullable bool
 * on the business side and a bool plus StreamableSpecified on the service side. Failures in either
 * direction are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhModuleDetailsTranslator :
        EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
        {
            try
            {
                // A null Streamable is sent as false with StreamableSpecified false, so the
                // reverse translation restores null instead of a real false.
                return new ModuleDetailsXmlType
                {
                    ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.Streamable ?? false,
                    StreamableSpecified = (value.Streamable != null)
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
                var details = new NhModuleDetails
                {
                    ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),
                    SerialNumber = value.SerialNumber
                };

                // Only the Specified flag decides presence; a Streamable of true with the flag
                // false still becomes null.
                details.Streamable = value.StreamableSpecified ? (bool?)value.Streamable : null ;

                return details;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleDetailsXmlType)}", ex);
            }
        }

    }
}
