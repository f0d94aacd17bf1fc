/*
 * Translates a module connection whose Item is a choice between a plain string and a TCP
 * connection. Strings pass through unchanged in both directions. TCP connections are handed to the
 * translator service, which converts between NhModuleTcpConnection and ModuleTCPConnectionType.
 * Any other Item, including null, is rejected, and every failure leaves the method as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhModuleConnectionTranslator : EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {
                var output = new ModuleConnectionType();
                // The string test comes first and matches only non-null strings; a null Item fails
                // both tests and lands in the else branch.
                if (value.Item is string)
                {
                    output.Item = value.Item;
                }
                else if (value.Item is NhModuleTcpConnection)
                {
                    output.Item = service.Translate<ModuleTCPConnectionType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again:
                    // the caller gets a "Cannot translate" exception whose inner exception carries
                    // the "No choice" message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhModuleConnection)}");
                }
                return output;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModuleConnection)}", ex);
            }
        }

        protected override NhModuleConnection ServiceToBusiness(IEntityTranslatorService service, ModuleConnectionType value)
        {
            try
            {
                var output = new NhModuleConnection();
                if (value.Item is string)
                {
                    output.Item = value.Item;
                }
                else if (value.Item is ModuleTCPConnectionType)
                {
                    output.Item = service.Translate<NhModuleTcpConnection>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ModuleConnectionType)}");
                }

                return output;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleConnectionType)}", ex);
            }
        }
    }
}
