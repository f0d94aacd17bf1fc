/*
 * Translates the polymorphic details part of an external device. The Item property can hold one of
 * four connector or device kinds: e-mail, Mitsubishi, OPC UA or PROFINET. Each method tests the
 * runtime type of Item and asks IEntityTranslatorService for the matching target type, so the
 * service picks the concrete translator. The result is a new wrapper holding the translated item,
 * and failures are rewrapped as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        /// <summary>
        /// NhEMailConnector goes to EmailConnectorType, NhMitsubishiDevice to MitsubishiDeviceType,
        /// NhOpcUaConnector to OPCUAConnectorType, and NhProfiNetConnector to
        /// ProfiNETConnectorType.
        /// </summary>
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            try
            {
                // The item stays null when Item is null or matches none of the four checks. The
                // returned wrapper then carries a null Item.
                object item = null;
                // These are separate if statements, not else-if, and each one overwrites item when
                // its type test matches. Supporting a new kind means adding a check here and a
                // matching one in ServiceToBusiness.
                if (value.Item is NhEMailConnector)
                {
                   item = service.Translate<EmailConnectorType>(value.Item);
                }
                if (value.Item is NhMitsubishiDevice)
                {
                    item = service.Translate<MitsubishiDeviceType>(value.Item);
                }
                if (value.Item is NhOpcUaConnector)
                {
                    item = service.Translate<OPCUAConnectorType>(value.Item);
                }
                if (value.Item is NhProfiNetConnector)
                {
                    item = service.Translate<ProfiNETConnectorType>(value.Item);
                }
                // The translated object is stored as object, so the caller has to type-test it
                // again to use it.
                return new ExternalDeviceDetailsXmlType
                {
                    Item = item,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", exception);
            }
        }

        /// <summary>
        /// This is the reverse of BusinessToService, using the same four type pairs with the source
        /// and target swapped. A message item of an unrecognised type comes back as a null Item.
        /// </summary>
        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // The item stays null when value.Item is null or is none of the four message
                // types.
                object item = null;
                if (value.Item is EmailConnectorType)
                {
                    item = service.Translate<NhEMailConnector>(value.Item);
                }
                if (value.Item is MitsubishiDeviceType)
                {
                    item = service.Translate<NhMitsubishiDevice>(value.Item);
                }
                if (value.Item is OPCUAConnectorType)
                {
                    item = service.Translate<NhOpcUaConnector>(value.Item);
                }
                if (value.Item is ProfiNETConnectorType)
                {
                    item = service.Translate<NhProfiNetConnector>(value.Item);
                }
                // The wrapper holds whatever item was produced, possibly null.
                return new NhExternalDeviceDetails
                {
                    Item = item,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", exception);
            }
        }
    }
}
