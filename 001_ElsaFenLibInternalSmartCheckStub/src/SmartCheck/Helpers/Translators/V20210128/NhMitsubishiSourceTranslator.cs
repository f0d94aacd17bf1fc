/*
 * Translates a Mitsubishi register source between business and service form. The register data
 * type enum goes through the translator service, and StartRegister is copied as is.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {

        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
                // Any exception, such as a data type the service cannot map, is caught and
                // rethrown as a CommunicationTranslatorException that names NhMitsubishiSource and
                // keeps the original as its inner exception.
                return new MitsubishiSourceType
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiSource)), ex);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                // This direction mirrors the one above, but the error message names
                // MitsubishiSourceType so the failing direction can be told apart.
                return new NhMitsubishiSource
                {
                    DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(MitsubishiSourceType)), ex);
            }
        }
    }
}
