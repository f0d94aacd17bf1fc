/*
 * Converts an input voltage setting between business and service form. Its single member, the
 * voltage range, is handed to the translator service, which maps the business enumeration
 * InputVoltageRange to InputVoltageRangeType and back. Errors in either direction surface as a
 * CommunicationTranslatorException carrying the original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value)
        {
            try
            {
                // No null or range check happens here. Whether a given range value can be mapped
                // is up to the service, and whatever it throws is wrapped by the catch.
                return new InputVoltageType
                {
                    Range = service.Translate<InputVoltageRangeType>(value.Range)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputVoltage)), e);
            }
        }

        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value)
        {
            try
            {
                return new NhInputVoltage
                {
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputVoltageType)), e);
            }
        }
    }    
}
