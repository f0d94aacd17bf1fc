/*
 * Maps a machine structure's details in both directions by assigning the Parameters member
 * straight across. No nested translation goes through the service.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhStructureDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
    {
        #region Overrides of EntityMapperTranslator

        protected override StructureDetailsXmlType BusinessToService(IEntityTranslatorService service, NhStructureDetails value)
        {
            try
            {
                // Parameters is assigned as it stands, not translated through the service, so both
                // sides must hold the same compatible type for this to compile and round-trip.
                return new StructureDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhStructureDetails)), ex);
            }
        }

        protected override NhStructureDetails ServiceToBusiness(IEntityTranslatorService service, StructureDetailsXmlType value)
        {
            try
            {
                // Same direct assignment in reverse. A null value causes a property-read
                // exception, which the catch wraps.
                return new NhStructureDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(StructureDetailsXmlType)), ex);
            }
        }

        #endregion
    }
}
