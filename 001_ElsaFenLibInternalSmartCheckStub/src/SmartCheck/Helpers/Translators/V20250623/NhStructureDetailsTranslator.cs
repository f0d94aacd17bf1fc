/*
 * Converts the detail block of a machine structure between NhStructureDetails and the V20250623
 * StructureDetailsXmlType by copying the Parameters member in each direction. Errors are wrapped
 * in a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhStructureDetailsTranslator : EntityMapperTranslator<NhStructureDetails, SmartCheckStub.SmartCheckV20250623.StructureDetailsXmlType>
    {
        /// <summary>
        /// Parameters is assigned directly rather than through the translator service, so the two
        /// Parameters members must stay assignment-compatible.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.StructureDetailsXmlType()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureDetails)), exception);
            }
        }

        /// <summary>
        /// NhStructureTranslator in this document asks the service for NhStructureDetails only when
        /// StructureDetails is not null. A null value reaching this method directly would throw and
        /// be wrapped below.
        /// </summary>
        protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.StructureDetailsXmlType value)
        {
            try
            {
                return new NhStructureDetails()
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.StructureDetailsXmlType)), exception);
            }
        }
    }
}
