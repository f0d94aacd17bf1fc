/*
 * Converts a Mitsubishi register source between the business entity and the service type. The
 * register data type is an enumeration on each side and is converted through the translator
 * service. StartRegister is copied unchanged. Any failure, such as a null input or an error raised
 * by the service, is rethrown as CommunicationTranslatorException with the cause inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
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
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMitsubishiSource)), ex);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                // StartRegister is copied as is in both directions, so no range check happens
                // here.
                return new NhMitsubishiSource
                           {
                               DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType),
                               StartRegister = value.StartRegister
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MitsubishiSourceType)), ex);
            }
        }
    }
}
