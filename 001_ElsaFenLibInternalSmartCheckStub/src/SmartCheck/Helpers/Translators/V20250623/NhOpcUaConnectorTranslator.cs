using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhOpcUaConnector"/>
    /// </summary>
    public class NhOpcUaConnectorTranslator : EntityMapperTranslator<NhOpcUaConnector, OPCUAConnectorType>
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
        protected override OPCUAConnectorType BusinessToService(IEntityTranslatorService service, NhOpcUaConnector value)
        {
            var result = default(OPCUAConnectorType);

            try
            {
                // LimitNodePelrimexTo31bit is optional and goes out as false with its flag false when
                // unset; Encryption is always translated, with no null guard.
                result = new OPCUAConnectorType
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    LimitNodePelrimexTo31bit = value.LimitNodePelrimexTo31bit.GetValueOrDefault(),
                    LimitNodePelrimexTo31bitSpecified = value.LimitNodePelrimexTo31bit.HasValue,
                    Encryption = service.Translate<OPCUAEncryptionType>(value.Encryption)
                };
            }
            catch (Exception exception)
            {
                // An untranslatable Encryption value is reported as a failure of the whole
                // connector.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOpcUaConnector)), exception);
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
        protected override NhOpcUaConnector ServiceToBusiness(IEntityTranslatorService service, OPCUAConnectorType value)
        {
            var result = default(NhOpcUaConnector);

            try
            {
                // LimitNodePelrimexTo31bit is restored as null when it was not specified, and
                // Encryption is mapped back to the business enumeration.
                result = new NhOpcUaConnector
                {
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                    LimitNodePelrimexTo31bit = value.LimitNodePelrimexTo31bitSpecified ? (bool?)value.LimitNodePelrimexTo31bit : null,
                    Encryption = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.OpcuaEncryption>(value.Encryption)
                };
            }
            catch (Exception exception)
            {
                // Wrapped so that callers only ever see CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OPCUAConnectorType)), exception);
            }

            return result;
        }
        #endregion
    }
}
