/*
 * Converts a module's detail record between the business NhModuleDetails and the
 * ModuleDetailsXmlType service shape, in both directions. The enum-typed ModuleType is handed to
 * the translator service for its own conversion. The optional Streamable flag is a nullable bool
 * on the business side and a value plus a Specified flag on the service side. Each direction
 * builds the new object inside a try block and rewraps any failure in a
 * CommunicationTranslatorException that names the type being read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhModuleDetails"/>
    /// </summary>
    public class NhModuleDetailsTranslator : EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override ModuleDetailsXmlType BusinessToService(IEntityTranslatorService service, NhModuleDetails value)
        {
            var result = default(ModuleDetailsXmlType);

            try
            {
                // Streamable null becomes Streamable false with StreamableSpecified false, while
                // Streamable true becomes true with the flag true; only the flag tells an unset
                // value apart from a real false.
                result = new ModuleDetailsXmlType
                {
                    ModuleType = service.Translate<ModuleTypeType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.Streamable.GetValueOrDefault(),
                    StreamableSpecified = value.Streamable.HasValue
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleDetails)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhModuleDetails ServiceToBusiness(IEntityTranslatorService service, ModuleDetailsXmlType value)
        {
            var result = default(NhModuleDetails);

            try
            {
                // Reverses the outgoing mapping: with StreamableSpecified false the business value
                // is null whatever Streamable holds, so null, false and true all come back
                // unchanged after a round trip.
                result = new NhModuleDetails
                {
                    ModuleType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.ModuleType>(value.ModuleType),
                    SerialNumber = value.SerialNumber,
                    Streamable = value.StreamableSpecified ? (bool?)value.Streamable : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleDetailsXmlType)), exception);
            }

            return result;
        }
        #endregion
    }
}
