/*
 * Translates one filter stage between business and service form, copying coefficients, decimation,
 * interpolation, delay, length and band edges field by field. Three fields are optional on the
 * business side (Id, Passband2, Stopband2) and are carried on the service side as an int plus a
 * Specified flag. Passband1 and Stopband1 are copied as they are.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhStageTranslator : EntityMapperTranslator<NhStage, StageType>

    {
        protected override StageType BusinessToService(IEntityTranslatorService service, NhStage value)
        {
            try
            {
                // Each optional field becomes a value/flag pair. Id=null gives Id=0 with
                // IdSpecified=false, and Id=7 gives Id=7 with IdSpecified=true, so the 0 alone
                // cannot tell absence from an explicit zero.
                return new StageType
                {
                    Coefficients = value.Coefficients,
                    Decimation = value.Decimation,
                    Delay = value.Delay,
                    Id = value.Id.GetValueOrDefault(),
                    IdSpecified = value.Id.HasValue,
                    Interpolation = value.Interpolation,
                    Length = value.Length,
                    Passband1 = value.Passband1,
                    Passband2 = value.Passband2.GetValueOrDefault(),
                    Passband2Specified = value.Passband2.HasValue,
                    Stopband1 = value.Stopband1,
                    Stopband2 = value.Stopband2.GetValueOrDefault(),
                    Stopband2Specified = value.Stopband2.HasValue
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStage)), e);
            }
        }

        protected override NhStage ServiceToBusiness(IEntityTranslatorService service, StageType value)
        {
            try
            {
                // Only the Specified flags decide presence. Passband2=300 with
                // Passband2Specified=false turns back into null, and the 300 is discarded.
                return new NhStage
                {

                    Coefficients = value.Coefficients,
                    Decimation = value.Decimation,
                    Delay = value.Delay,
                    Id = value.IdSpecified ? (int?)value.Id : null,
                    Interpolation = value.Interpolation,
                    Length = value.Length,
                    Passband1 = value.Passband1,
                    Passband2 = value.Passband2Specified ? (int?)value.Passband2 : null,
                    Stopband1 = value.Stopband1,
                    Stopband2 = value.Stopband2Specified ? (int?)value.Stopband2 : null,
                };
            }
            catch (System.Exception e)
            {
                // Failures in either direction are rethrown as CommunicationTranslatorException
                // naming the source type, with the original as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StageType)), e);
            }
        }
    }
}
