/*
 * Converts module details (module type, serial number and streamable flag) between NhModuleDetails
 * and ModuleDetailsXmlType. The translator service maps ModuleType between the two enumerations,
 * and the other fields are copied. Errors are wrapped in CommunicationTranslatorException, which
 * carries the name of the source type.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhModuleDetailsTranslator :
        EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhModuleDetails value)
        {
            try
            {
                // Streamable is nullable on the business side but not on the service side.
                // GetValueOrDefault turns null into the type's default, so after a round trip a
                // missing value comes back as that default, not as null.
                return new ModuleDetailsXmlType()
                {
                    ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),

                    SerialNumber = value.SerialNumber,

                    Streamable = value.Streamable.GetValueOrDefault(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhModuleDetails)), e);
            }
        }

        protected override NhModuleDetails ServiceToBusiness(IEntityTranslatorService service,
            ModuleDetailsXmlType value)
        {
            try
            {
                // Streamable is assigned without a check, so every result here has a value even
                // though the business property allows null.
                return new NhModuleDetails()
                {
                    ModuleType = service.Translate<Basics.Enumerations.ModuleType>(value.ModuleType),

                    SerialNumber = value.SerialNumber,

                    Streamable = value.Streamable,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (ModuleDetailsXmlType)), e);
            }
        }
    }
}
