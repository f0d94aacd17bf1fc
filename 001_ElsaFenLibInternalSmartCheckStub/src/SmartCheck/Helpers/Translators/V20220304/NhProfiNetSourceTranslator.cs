/*
 * Maps a PROFINET data source between the business entity and the service XML type through its one
 * field, DataType. The translation service converts DataType to PROFINETTypeDataType outbound and
 * to the ProfiNetData enumeration inbound. A null source, or any exception raised by the service,
 * is rethrown as a CommunicationTranslatorException that names the source type and keeps the
 * original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhProfiNetSourceTranslator : EntityMapperTranslator<NhProfiNetSource, PROFINETType>
    {
        protected override PROFINETType BusinessToService(IEntityTranslatorService service, NhProfiNetSource value)
        {
                                    try
            {
                // How values of the two data-type enumerations correspond is decided by the
                // service's translation for that pair, not in this class.
                return new PROFINETType()
                {
                    DataType = service.Translate<PROFINETTypeDataType>(value.DataType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProfiNetSource)), ex);
            }
        }
        protected override NhProfiNetSource ServiceToBusiness(IEntityTranslatorService service, PROFINETType value)
        {
                                    try
            {
                // This mirrors the outbound call, and each call returns a new NhProfiNetSource.
                return new NhProfiNetSource()
                {
                    DataType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.ProfiNetData>(value.DataType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(PROFINETType)), ex);
            }
        }
    }
}
