/*
 * Maps the output-current setting between the business entity and the service XML type through its
 * single field, Range. The translation service converts Range to OutputCurrentRangeType outbound
 * and to the OutputCurrentRange enumeration inbound. Any exception, including the one from a null
 * value, is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the cause as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
                                    try
            {
                // Which range value corresponds to which is settled by the service's translation
                // for this enumeration pair, not in this class.
                return new OutputCurrentType()
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputCurrent)), ex);
            }
        }
        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
                                    try
            {
                // This mirrors the outbound call; an exception from the service lands in the catch
                // below.
                return new NhOutputCurrent()
                {
                    Range = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputCurrentType)), ex);
            }
        }
    }
}
