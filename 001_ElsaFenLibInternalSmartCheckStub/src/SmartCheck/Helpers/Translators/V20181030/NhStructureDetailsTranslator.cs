/*
 * Copies the Parameters member of machine structure details between the business entity and the
 * service StructureDetailsXmlType, in both directions. Parameters is the only member transferred.
 * Any exception raised while reading the source is rethrown as a CommunicationTranslatorException
 * that names the source type and keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhStructureDetails"/>
    /// </summary>
    public class NhStructureDetailsTranslator : 
        EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override StructureDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhStructureDetails value)
        {
            try
            {
                // Parameters is assigned directly, with no conversion or validation of its
                // content.
                return new StructureDetailsXmlType()
                {
                    Parameters = value.Parameters,
                };
            }
            catch (Exception e)
            {
                // A null value throws when Parameters is read and is reported here with the
                // business type name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhStructureDetails)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhStructureDetails ServiceToBusiness(
            IEntityTranslatorService service, 
            StructureDetailsXmlType value)
        {
            try
            {
                // This mirrors the forward mapping, so a round trip carries Parameters across
                // unchanged.
                return new NhStructureDetails()
                {
                    Parameters = value.Parameters,
                };
            }
            catch (Exception e)
            {
                // In this direction the message names StructureDetailsXmlType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(StructureDetailsXmlType)), e);
            }
        }
    }
}
