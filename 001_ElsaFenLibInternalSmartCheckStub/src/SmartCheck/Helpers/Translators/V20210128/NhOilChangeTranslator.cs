/*
 * Converts oil change data between the business entity and the service type. The business entity
 * uses nullable values, while the service type pairs plain values with ...Specified flags, as
 * XmlSerializer expects for optional value types. Going out, each nullable becomes a value plus a
 * flag; coming back, the flag decides whether the value is kept or turned into null. OverlapHours
 * has no flag and is copied directly in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhOilChangeTranslator : EntityMapperTranslator<NhOilChange, OilChangeType>
    {
        /// <summary>
        /// Example: a null LastOilChange gives default(DateTime) with LastOilChangeSpecified =
        /// false, so the element is left out. A PreviousEquivalentTemperature of 0 gives 0 with the
        /// flag set to true, so a real zero is still sent.
        /// </summary>
        protected override OilChangeType BusinessToService(IEntityTranslatorService service, NhOilChange value)
        {
            try
            {
                return new OilChangeType()
                {
                    PreviousEquivalentTemperature = value.PreviousEquivalentTemperature.GetValueOrDefault(),
                    PreviousEquivalentTemperatureSpecified = value.PreviousEquivalentTemperature.HasValue,
                    LastOilChange = value.LastOilChange.GetValueOrDefault(),
                    LastOilChangeSpecified = value.LastOilChange.HasValue,
                    OverlapHours = value.OverlapHours
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOilChange)), ex);
            }
        }

        protected override NhOilChange ServiceToBusiness(IEntityTranslatorService service, OilChangeType value)
        {
            try
            {
                NhOilChange nhOilChange = new NhOilChange();
                // The flag decides, not the value. A false flag yields null even if the value
                // field holds a number, and a true flag keeps 0 as 0.
                nhOilChange.PreviousEquivalentTemperature = (value.PreviousEquivalentTemperatureSpecified) ? new float?(value.PreviousEquivalentTemperature) : default(float?);
                nhOilChange.LastOilChange = (value.LastOilChangeSpecified) ? new DateTime?(value.LastOilChange) : default(DateTime?);
                nhOilChange.OverlapHours = value.OverlapHours;
                return nhOilChange;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilChangeType)), ex);
            }
        }
    }
}
