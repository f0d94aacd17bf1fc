/*
 * Maps the output-voltage setting between the business entity and the service XML type through its
 * single field, Range. The translation service converts Range to OutputVoltageRangeType outbound
 * and to the OutputVoltageRange enumeration inbound. Any exception, including the one from a null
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
    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
                                    try
            {
                // Which range value corresponds to which is settled by the service's translation
                // for this enumeration pair, not in this class.
                return new OutputVoltageType()
                {
                    Range = service.Translate<OutputVoltageRangeType>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputVoltage)), ex);
            }
        }
        protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
        {
                                    try
            {
                // This mirrors the outbound call; an exception from the service lands in the catch
                // below.
                return new NhOutputVoltage()
                {
                    Range = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange>(value.Range)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputVoltageType)), ex);
            }
        }
    }
}
