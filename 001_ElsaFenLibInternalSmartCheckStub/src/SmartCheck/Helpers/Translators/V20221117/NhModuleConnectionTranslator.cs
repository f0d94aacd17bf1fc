/*
 * Translates a module connection whose Item is either a plain string or a TCP connection object.
 * Strings pass through untouched in both directions, while TCP connections are handed to
 * service.Translate for the matching type. Any other Item, including null, is rejected with an
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhModuleConnectionTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {
                ModuleConnectionType result=new ModuleConnectionType();

                // The type checks run in order, and a null Item matches neither branch, so it
                // lands in the else.
                if (value.Item is String)
                {
                    result.Item=value.Item;
                }
                else if (value.Item is NhModuleTcpConnection)
                {
                    result.Item=service.Translate<ModuleTCPConnectionType>(value.Item);
                }
                else
                {
                    // The catch below wraps this exception again. Callers therefore get an outer
                    // "Cannot translate" exception whose InnerException carries the "No choice"
                    // message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhModuleConnection)}");
                }

                return result;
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
                NhModuleConnection result = new NhModuleConnection();
                
                // Mirrors the forward branches, so a string item keeps the very same reference
                // through the translation.
                if (value.Item is String)
                {
                    result.Item=value.Item;
                }
                else if (value.Item is ModuleTCPConnectionType)
                {
                    result.Item=service.Translate<NhModuleTcpConnection>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ModuleConnectionType)}");
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleConnectionType)}", ex);

            }
        }
    }
}
