/*
 * Follows the same shape as the current-input translator, but for voltage inputs. Range is the
 * single member, and it travels between the business enumeration and the V160 service range type
 * through the translator service in both directions. Any exception raised while building the
 * target is wrapped in a CommunicationTranslatorException that names the type being read.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value)
        {
            try
            {
                return new InputVoltageType
                {
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputVoltage)), ex);
            }
        }

        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value)
        {
            try
            {
                // The service-side Range is passed to the service without a guard. Whatever the
                // service throws for a value it cannot map is caught and wrapped below.
                return new NhInputVoltage
                {
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputVoltageType)), ex);
            }
        }
    }
}
