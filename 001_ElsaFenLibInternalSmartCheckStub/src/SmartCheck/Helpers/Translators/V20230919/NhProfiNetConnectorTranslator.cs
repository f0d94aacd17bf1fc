/*
 * Translates a PROFINET connector between the business entity and the V20230919 service type by
 * copying its single Enabled flag in each direction. A null input raises an exception inside the
 * try, which is rethrown as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhProfiNetConnectorTranslator :
        EntityMapperTranslator<NhProfiNetConnector, ProfiNETConnectorType>
    {
        protected override ProfiNETConnectorType BusinessToService(IEntityTranslatorService service, NhProfiNetConnector value)
        {
            try
            {
                // Enabled is the only member mapped, so any other state on either type is dropped
                // by this translator.
                return new ProfiNETConnectorType
                {
                    Enabled = value.Enabled
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProfiNetConnector)}", e);
            }
        }

        protected override NhProfiNetConnector ServiceToBusiness(IEntityTranslatorService service, ProfiNETConnectorType value)
        {
            try
            {
                // The reverse copy is the same single assignment, so the round trip keeps Enabled
                // unchanged.
                return new NhProfiNetConnector
                {
                    Enabled = value.Enabled
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ProfiNETConnectorType)}", e);
            }
        }
    }
}
