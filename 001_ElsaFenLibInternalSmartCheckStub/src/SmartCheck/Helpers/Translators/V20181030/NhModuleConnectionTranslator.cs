/*
 * Translates a module connection whose Item holds one of two alternatives: a plain string or a TCP
 * connection object. Each direction tests the runtime type of Item. A string is copied unchanged,
 * and a TCP connection goes through the shared translator service to the matching type on the
 * other side. Any other content, null included, is rejected.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhModuleConnectionTranslator : EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {

                ModuleConnectionType result = new ModuleConnectionType();
                // The type tests run in order, and a null Item matches neither is check, so it
                // falls to the else branch.
                if(value.Item is string)
                {
                    result.Item = value.Item;
                }
                else if(value.Item is NhModuleTcpConnection)
                {
                    result.Item = service.Translate<ModuleTCPConnectionType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers receive a Cannot translate exception whose inner exception carries
                    // the No choice message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhModuleConnection)));
                }

                return result;



            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleConnection)), ex);
            }
        }

        protected override NhModuleConnection ServiceToBusiness(IEntityTranslatorService service, ModuleConnectionType value)
        {
            try
            {

                NhModuleConnection result = new NhModuleConnection();
                // These checks mirror the outgoing ones with the service-side TCP type, so a round
                // trip keeps the same alternative.
                if (value.Item is string)
                {
                    result.Item = value.Item;
                }
                else if (value.Item is ModuleTCPConnectionType)
                {
                    result.Item = service.Translate<NhModuleTcpConnection>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ModuleConnectionType)));
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleConnectionType)), ex);
            }
        }
    }
}
