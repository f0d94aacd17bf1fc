/*
 * Converts structure details between the business entity NhStructureDetails and the service type
 * StructureDetailsXmlType, in both directions. Each direction copies only Parameters. Any
 * exception is rethrown as a CommunicationTranslatorException whose message names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
    {
        protected override StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
        {
            try
            {
                // Parameters is the only member carried over, so any other member of the target
                // stays at its default.
                return new StructureDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                // The original exception stays attached as the inner exception, so callers catch
                // one exception type and can still reach the cause. A null value also lands here,
                // as a NullReferenceException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureDetails)), ex);
            }
        }

        protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, StructureDetailsXmlType value)
        {
            try
            {
                return new NhStructureDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureDetailsXmlType)), ex);
            }
        }
    }
}
