/*
 * Converts oil-change data between two forms. In the business form, optional values are nullable.
 * In the service form, each optional value is a plain field plus a Specified flag, the pattern
 * XmlSerializer uses to decide whether an optional element is written. Going out, each nullable is
 * split into a value and a flag; coming back, the flag alone decides whether the value is kept or
 * becomes null. OverlapHours has no flag and is copied directly in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOilChangeTranslator : EntityMapperTranslator<NhOilChange, OilChangeType>
    {
        protected override OilChangeType BusinessToService(IEntityTranslatorService service, NhOilChange value)
        {
            try
            {
                OilChangeType retVal;
                retVal = new OilChangeType();
                {
                    // A missing temperature becomes the type default with the flag false: null
                    // gives 0 and false, while 42.5 gives 42.5 and true.
                    retVal.PreviousEquivalentTemperature = value.PreviousEquivalentTemperature.GetValueOrDefault();
                    retVal.PreviousEquivalentTemperatureSpecified = value.PreviousEquivalentTemperature.HasValue;
                    // For a missing date the field holds default(DateTime), which is
                    // DateTime.MinValue, with LastOilChangeSpecified false, so readers must check
                    // the flag and not the value.
                    retVal.LastOilChange = value.LastOilChange.GetValueOrDefault();
                    retVal.LastOilChangeSpecified = value.LastOilChange.HasValue;
                    retVal.OverlapHours = value.OverlapHours;
                }
                return retVal;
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
                NhOilChange retVal;
                retVal = new NhOilChange();
                {
                    // The flag decides, not the value. Specified false with a value of 0 gives
                    // null, while Specified true with 0 keeps 0 as a real reading, so round trips
                    // keep absent and zero apart.
                    retVal.PreviousEquivalentTemperature = value.PreviousEquivalentTemperatureSpecified ?
                        new float?(value.PreviousEquivalentTemperature) : null;
                    retVal.LastOilChange = value.LastOilChangeSpecified ?
                        new DateTime?(value.LastOilChange) : null;
                    retVal.OverlapHours = value.OverlapHours;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilChangeType)), ex);
            }
        }
    }
}
