/*
 * Translates a Mitsubishi data source, made of the register data type and the start register,
 * between NhMitsubishiSource and MitsubishiSourceType. DataType goes through the translator
 * service into the enumeration of the other side, while StartRegister is copied directly. Any
 * exception is rethrown as CommunicationTranslatorException naming the type being converted from.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMitsubishiSourceTranslator :
        EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service,
            NhMitsubishiSource value)
        {
            try
            {
                // DataType has no Specified flag, so it is translated on every call, even when it
                // holds its default value.
                return new MitsubishiSourceType()
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),

                    StartRegister = value.StartRegister
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhMitsubishiSource)), e);
            }
        }

        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service,
            MitsubishiSourceType value)
        {
            try
            {
                // This mirrors BusinessToService. StartRegister is assigned directly, so both
                // sides must hold it in compatible types.
                return new NhMitsubishiSource()
                {
                    DataType = service.Translate<Basics.Enumerations.MitsubishiRegisterData>(value.DataType),

                    StartRegister = value.StartRegister
                };
           }
            catch (Exception e)
           {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (MitsubishiSourceType)), e);
            }
        }
    }
}
