/*
 * Translates a module connection whose Item is a choice between a plain string and a TCP
 * connection. Strings pass through unchanged in both directions. TCP connections are converted by
 * the translator service into the other side's TCP type. Any other Item, including null, is
 * rejected, and every failure leaves the method as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhModuleConnectionTranslator :
        EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {
                var connectionObject =  new ModuleConnectionType();

                if(value.Item is string)
                {
                    // The string is assigned as it is, with no parsing or validation.
                    connectionObject.Item = value.Item;
                } else if (value.Item is NhModuleTcpConnection)
                {
                    connectionObject.Item = service.Translate<ModuleTCPConnectionType>(value.Item);
                } else
                {
                    // This "No choice" exception is itself caught below and wrapped in a second
                    // CommunicationTranslatorException, so the specific message ends up as the
                    // InnerException.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhModuleConnection)}");
                }

                return connectionObject;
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
                var connectionObject = new NhModuleConnection();

                // Mirrors the business-to-service branches: a null Item matches neither type test,
                // falls through to the else and fails the same way.
                if (value.Item is string)
                {
                    connectionObject.Item = value.Item;
                }
                else if (value.Item is ModuleTCPConnectionType)
                {
                    connectionObject.Item = service.Translate<NhModuleTcpConnection>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ModuleConnectionType)}");
                }

                return connectionObject;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleConnectionType)}", ex);
            }
        }

    }
}
