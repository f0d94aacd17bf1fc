/*
 * Converts device limits between business and service form in both directions. It copies five
 * digital-input bounds field by field: the frequency, speed and voltage maxima and the frequency
 * and voltage minima. No nested translation or presence flags are involved.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
    {
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            #region Translate logic

            try
            {
                // The assignments are direct, with no casts. If a field's type changes on one
                // side, it must keep an implicit conversion to the other side, or this mapping
                // stops compiling.
                return new LimitsType
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
                };
            }
            catch (Exception exception)
            {
                // A failure while copying is rethrown as CommunicationTranslatorException, naming
                // the source type and carrying the original as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimits)}",
                    exception);
            }

            #endregion
        }

        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service,
            LimitsType value)
        {
            #region Translate logic

            try
            {
                // The same five fields flow back the other way. Keep both lists in step when a
                // limit is added, so that a round trip returns every value.
                return new NhLimits
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitsType)}",
                    exception);
            }

            #endregion
        }
    }
}
