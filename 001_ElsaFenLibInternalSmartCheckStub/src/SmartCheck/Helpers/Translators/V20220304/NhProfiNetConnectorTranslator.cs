/*
 * Maps a PROFINET connector between the business entity and the service XML type by copying its
 * one property, Enabled, directly in each direction. Each call builds a fresh target object. A
 * null source fails on the property read, and that exception is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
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
    public class NhProfiNetConnectorTranslator : EntityMapperTranslator<NhProfiNetConnector, ProfiNETConnectorType>
    {
        protected override ProfiNETConnectorType BusinessToService(IEntityTranslatorService service, NhProfiNetConnector value)
        {
                                    try
            {
                // Only Enabled is set on the new object, so any other members of the target keep
                // whatever its constructor gives them.
                return new ProfiNETConnectorType()
                {
                    Enabled = value.Enabled
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProfiNetConnector)), ex);
            }
        }
        protected override NhProfiNetConnector ServiceToBusiness(IEntityTranslatorService service, ProfiNETConnectorType value)
        {
                                    try
            {
                return new NhProfiNetConnector()
                {
                    Enabled = value.Enabled
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ProfiNETConnectorType)), ex);
            }
        }
    }
}
