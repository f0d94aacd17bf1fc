/*
 * Translates a Mitsubishi register source between business and service forms. The register data
 * type enum goes through the translator service and the start register is copied unchanged. Any
 * exception, such as one raised by the enum translation, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMitsubishiSourceTranslator :
        EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
				return new MitsubishiSourceType
				{
					DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
					StartRegister = value.StartRegister
				};
            }
            catch (Exception ex)
            {
                // The message names the business type here and the service type in the reverse
                // method, which tells a reader of the log which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMitsubishiSource)}", ex);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                return new NhMitsubishiSource
                {
                    DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MitsubishiSourceType)}", ex);
            }
        }


    }
}
