namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using System.Xml.Serialization;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    /// <summary>
    /// Translator <see cref="NhAverages"/> and <see cref="AveragesType"/>.
    /// </summary>
    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, AveragesType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                // Both alarm levels are narrowed to float; NoHighestPeaks is copied unchanged. No
                // check is made here that PreAlarm stays below MainAlarm.
                return new AveragesType()
                {      
                    MainAlarm = Convert.ToSingle(value.MainAlarm),
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = Convert.ToSingle(value.PreAlarm),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAverages)), e);
            }
        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, AveragesType value)
        {
            try
            {
                // Reverse mapping copies all three values without conversion or range checks.
                return new NhAverages()
                {     
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AveragesType)), e);
            }
        }
    }
}
