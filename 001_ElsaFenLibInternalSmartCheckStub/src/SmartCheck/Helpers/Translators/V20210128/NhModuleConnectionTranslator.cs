/*
 * Converts a module connection whose Item holds either a plain string or a TCP connection object,
 * in both directions. Strings are passed through unchanged, and TCP connection objects are
 * translated by the service to the matching type on the other side. Anything else, null included,
 * is rejected.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhModuleConnectionTranslator : EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {
                var result = new ModuleConnectionType();
                // The is-checks run in order, and a null Item matches neither, so null ends up in
                // the else branch.
                if (value.Item is string)
                {
                    result.Item = value.Item;
                }
                else if(value.Item is NhModuleTcpConnection)
                {
                    result.Item = service.Translate<ModuleTCPConnectionType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again:
                    // the caller sees a "Cannot translate" exception whose inner exception carries
                    // this "No choice" message.
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhModuleConnection)}");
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
                var result = new NhModuleConnection();
                // Same dispatch as BusinessToService, keyed on the service-side
                // ModuleTCPConnectionType.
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
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(ModuleConnectionType)}");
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
