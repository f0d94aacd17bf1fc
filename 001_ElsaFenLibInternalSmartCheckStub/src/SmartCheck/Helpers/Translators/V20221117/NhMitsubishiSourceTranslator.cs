/*
 * Translates a Mitsubishi register source in both directions. DataType goes through
 * service.Translate between MitsubishiRegisterData and MitsubishiRegisterDataType, and
 * StartRegister is copied as is. Any exception, for instance from an untranslatable DataType, is
 * wrapped in a CommunicationTranslatorException that names the input type and keeps the original
 * as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMitsubishiSourceTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            // A null value throws NullReferenceException on the first member access, and this
            // catch wraps that as well.
            try
            {
                return new MitsubishiSourceType()
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMitsubishiSource)}",ex);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                return new NhMitsubishiSource()
                {
                    DataType = service.Translate<MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception ex)
            {
                // The message names MitsubishiSourceType rather than NhMitsubishiSource, so the
                // text of a failure shows which direction was running.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MitsubishiSourceType)}",ex);
            }
        }
    }
}
