/*
 * Converts a module connection whose Item holds one of two choices, a plain string or a TCP
 * connection object. The string is passed through unchanged. The TCP object is translated through
 * the service into the matching type on the other side. Any other Item, including null, is
 * rejected.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{

    public class NhModuleConnectionTranslator : EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {
                var result = new ModuleConnectionType();

                // The string test runs first. A null Item matches neither test, because 'is' is
                // false for null, so it reaches the else branch.
                if (value.Item is string) { result.Item = value.Item; }
                else if (value.Item is NhModuleTcpConnection) { result.Item = service.Translate<ModuleTCPConnectionType>(value.Item); }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers see an outer "Cannot translate" exception whose inner exception
                    // holds this "No choice" message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhModuleConnection)));
                }

                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleConnection)), e);
            }
        }

        protected override NhModuleConnection ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ModuleConnectionType value)
        {
            try
            {
                var result = new NhModuleConnection();

                // Same choice order as the outgoing direction: a string Item is kept as is, and a
                // ModuleTCPConnectionType Item is translated to NhModuleTcpConnection through the
                // service.
                if (value.Item is string) { result.Item = value.Item; }
                else if (value.Item is ModuleTCPConnectionType) { result.Item = service.Translate<NhModuleTcpConnection>(value.Item); }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ModuleConnectionType)));
                }

                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleConnectionType)), e);
            }
        }
    }
}
