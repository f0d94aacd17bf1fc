/*
 * Converts oil-change data between the business object, which holds optional values as nullables,
 * and the service contract, which pairs each optional value with a Specified flag. Going out, null
 * becomes a default value with a false flag; coming back, a false flag becomes null. Errors are
 * wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOilChangeTranslator
        : EntityMapperTranslator<NhOilChange, OilChangeType>
    {
        protected override OilChangeType BusinessToService([NotNull] IEntityTranslatorService service, NhOilChange value)
        {
            try
            {
                // For example, a null LastOilChange is sent as default(DateTime) with
                // LastOilChangeSpecified false, and a temperature of 45.5 is sent as 45.5 with its
                // flag true. OverlapHours has no flag and is copied directly.
                return new OilChangeType
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperature ?? default,
                    PreviousEquivalentTemperatureSpecified = value.PreviousEquivalentTemperature != null,
                    LastOilChange = value.LastOilChange ?? default,
                    LastOilChangeSpecified = value.LastOilChange != null,
                    OverlapHours = value.OverlapHours
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOilChange)}", ex);
            }
        }

        protected override NhOilChange ServiceToBusiness([NotNull] IEntityTranslatorService service, OilChangeType value)
        {
            try
            {
                // The flag, not the value, decides the result. When
                // PreviousEquivalentTemperatureSpecified is false, the temperature becomes null
                // even if the value field holds a number.
                return new NhOilChange
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperatureSpecified ? value.PreviousEquivalentTemperature : (float?)null,
                    LastOilChange = value.LastOilChangeSpecified ? value.LastOilChange : (DateTime?)null,
                    OverlapHours = value.OverlapHours
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilChangeType)}", ex);
            }
        }
    }
}
