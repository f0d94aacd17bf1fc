/*
 * Maps trigger details between NhTriggerDetails and TriggerDetailsXmlType. Threshold is copied,
 * and Edge is converted by the service between TriggerDetailsXmlTypeEdge and the Basics
 * TriggerEdge enumeration. Both directions wrap any exception in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhTriggerDetailsTranslator 
    /// </summary>
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            try
            {
                // Edge goes through the service rather than a cast, so the mapping between the two
                // edge enumerations is decided outside this class, and any exception it raises is
                // wrapped below.
                return new TriggerDetailsXmlType()
                {
                    Edge = service.Translate<TriggerDetailsXmlTypeEdge>(value.Edge),
                    Threshold = value.Threshold,
                };
            }
            catch (Exception e)
            {
                // Unlike the header and trend data translators, this message names the source
                // business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
        {
            try
            {
                return new NhTriggerDetails()
                {
                    Edge = service.Translate<LibInternal.Basics.Enumerations.TriggerEdge>(value.Edge),
                    Threshold = value.Threshold
                };
            }
            catch (Exception e)
            {
                // Here the message names the source service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
