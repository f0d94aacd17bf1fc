/*
 * Copies the Parameters value between NhStructureDetails and the SCv20200825
 * StructureDetailsXmlType, in both directions. Exceptions are rewrapped as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhStructureDetailsTranslator :EntityMapperTranslator<NhStructureDetails, SCv20200825.StructureDetailsXmlType>
    {
        protected override SCv20200825.StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
        {
            try
            {
                // Parameters is assigned as it is, with no parsing or validation, so its form in
                // one model is the form it has in the other.
                var result = new SCv20200825.StructureDetailsXmlType
                {
                    Parameters = value.Parameters,
                };
                
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureDetails)}", e);
            }
        }

        protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, SCv20200825.StructureDetailsXmlType value)
        {
            try
            {
                var result = new NhStructureDetails
                {
                    Parameters = value.Parameters,
                };
                
                return result;
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the root cause stays
                // visible behind the generic message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.StructureDetailsXmlType)}",e);
            }
        }
    }
}
