/*
 * Copies the averaging alarm settings (MainAlarm, PreAlarm and NoHighestPeaks) between NhAverages
 * and the SmartCheck V100 AveragesType, with no nested translation. Any exception in either
 * direction is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, AveragesType>
    {
        #region clas methods

        protected override AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                // MainAlarm and PreAlarm pass through Convert.ToSingle to fill the service fields,
                // while NoHighestPeaks is copied unchanged. A null value fails here and is wrapped
                // by the catch.
                return new AveragesType
                {
                    MainAlarm = Convert.ToSingle(value.MainAlarm),
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = Convert.ToSingle(value.PreAlarm),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhAverages)), ex);
            }
        }

        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, AveragesType value)
        {
            try
            {
                // The service values are assigned straight back, with no conversion call.
                return new NhAverages
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(AveragesType)), ex);
            }
        }

        #endregion
    }
}
