/*
 * Converts a Mitsubishi register source between business and service form. The register data type
 * enumeration is mapped through the translator service, and StartRegister is copied unchanged.
 * Both directions wrap any exception in a CommunicationTranslatorException that names the input
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
                // DataType has no Specified flag, so it is translated on every call. If the
                // service cannot map the value, the catch below handles the error.
                return new MitsubishiSourceType
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception ex)
            {
                // The inner exception holds the original cause, for example a failed enumeration
                // mapping or a NullReferenceException from a null value.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiSource)), ex);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                // StartRegister is copied as is in both directions, so a round trip gives back the
                // same register.
                return new NhMitsubishiSource
                {
                    DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiSourceType)), ex);
            }
        }
    }
}
