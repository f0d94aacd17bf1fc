/*
 * Converts a Mitsubishi register source between the business and service types. The register data
 * type enum goes through the translator service, and StartRegister is copied directly. A failure
 * from the service, or from a null argument, is rethrown as CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        protected override MitsubishiSourceType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
                return new MitsubishiSourceType
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiSource)), e);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                return new NhMitsubishiSource { DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType), StartRegister = value.StartRegister };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiSourceType)), e);
            }
        }
    }
}
