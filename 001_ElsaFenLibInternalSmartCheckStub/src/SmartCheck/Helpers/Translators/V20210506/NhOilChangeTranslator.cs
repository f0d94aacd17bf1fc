/*
 * Converts oil change data between NhOilChange, which holds optional values as nullables, and
 * OilChangeType, which holds each optional value as a plain field paired with a Specified flag.
 * Each direction maps the nullables to and from these pairs, and OverlapHours is copied directly.
 * Errors are wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOilChangeTranslator : EntityMapperTranslator<NhOilChange, OilChangeType>
    {
        #region Methods

        protected override OilChangeType BusinessToService(IEntityTranslatorService service, NhOilChange value)
        {
            try
            {
                // An empty nullable becomes the type's default value with its flag set to false.
                // For example, a null LastOilChange gives DateTime.MinValue with
                // LastOilChangeSpecified = false, while a temperature of 12.5 gives 12.5 with
                // true.
                return new OilChangeType
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperature.GetValueOrDefault(),
                    PreviousEquivalentTemperatureSpecified = value.PreviousEquivalentTemperature.HasValue,
                    LastOilChange = value.LastOilChange.GetValueOrDefault(),
                    LastOilChangeSpecified = value.LastOilChange.HasValue,
                    OverlapHours = value.OverlapHours,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOilChange)}", e);
            }
        }

        protected override NhOilChange ServiceToBusiness(IEntityTranslatorService service, OilChangeType value)
        {
            try
            {
                // The flag, not the field, decides whether a value is present. When the flag is
                // false, null is set even if the field holds a value, so a round trip keeps null
                // as null.
                return new NhOilChange()
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperatureSpecified ? value.PreviousEquivalentTemperature : (float?)null,
                    LastOilChange = value.LastOilChangeSpecified ? value.LastOilChange : (DateTime?)null,
                    OverlapHours = value.OverlapHours
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilChangeType)}", e);
            }
        }

        #endregion
    }
}
