/*
 * Passes a machine structure's Parameters between NhStructureDetails and StructureDetailsXmlType
 * in both directions. Nothing here parses or validates the parameters; the value is assigned as it
 * stands.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
    {
        protected override StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
        {
            try
            {
                return new StructureDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (System.Exception e)
            {
                // Any failure is rethrown as CommunicationTranslatorException naming
                // NhStructureDetails, with the original as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureDetails)), e);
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
            catch (System.Exception e)
            {
                // The reverse direction wraps failures the same way, naming
                // StructureDetailsXmlType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureDetailsXmlType)), e);
            }
        }
    }
}
