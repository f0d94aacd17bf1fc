/*
 * Converts external output details in both directions between the business entity and the V100
 * SmartCheck XML type. The output type enum goes through the shared translator service, and
 * UpdateInterval is copied as is. Because the business OutputType can be null, it maps to an XML
 * value plus an OutputTypeSpecified flag, so a missing type stays missing across a round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator for to/from <see cref="NhExternalOutputDetails"/> types
    /// </summary>
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        /// <inheritdoc />
        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
        {
            try
            {
                // A null OutputType is written as 0 with OutputTypeSpecified false, so the 0 is
                // only a placeholder; the value and the flag use the same null test and must stay
                // in step.
                return new ExternalOutputDetailsXmlType
                {
                    OutputType     = value.OutputType != null
                                        ? service.Translate<OutputTypeType>(value.OutputType)
                                        : 0,
                    OutputTypeSpecified = value.OutputType != null,
                    UpdateInterval = value.UpdateInterval
                };
            }
            catch (Exception ex)
            {
                // Any failure in the initializer, including one raised by service.Translate, is
                // rethrown with the original exception kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
        {
            try
            {
                // OutputType is read only when OutputTypeSpecified is set. If the flag is false
                // and the XML field holds 3, the result is still null.
                return new NhExternalOutputDetails
                {
                    OutputType    = value.OutputTypeSpecified ? service.Translate<LibInternal.Basics.Enumerations.OutputType>(value.OutputType) : (LibInternal.Basics.Enumerations.OutputType?) null,
                    UpdateInterval = value.UpdateInterval
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", ex);
            }
        }
    }
}
