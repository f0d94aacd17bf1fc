/*
 * Translates a module connection whose Item holds either a plain string or a TCP connection
 * object. A string is passed through unchanged in both directions. A TCP connection object is
 * converted by the translator service into the other side's TCP connection type. Any other Item,
 * including null, is rejected with a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhModuleConnectionTranslator : EntityMapperTranslator<NhModuleConnection, ModuleConnectionType>
    {
        protected override ModuleConnectionType BusinessToService(IEntityTranslatorService service, NhModuleConnection value)
        {
            try
            {
                var returnValue = new ModuleConnectionType();
                // The string test runs first. A null Item fails both tests and falls through to
                // the throw below.
                if (value.Item is string)
                {
                    returnValue.Item = value.Item;
                }
                else if (value.Item as NhModuleTcpConnection != null)
                {
                    returnValue.Item = service.Translate<ModuleTCPConnectionType>(value.Item);
                }
                else
                {
                    // The catch below catches this exception too. Callers therefore get a "Cannot
                    // translate" exception, and its inner exception carries the "No choice"
                    // message.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhModuleConnection)));
                }

                return returnValue;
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
                var returnValue = new NhModuleConnection();
                // The same order applies on the way back: string first, then
                // ModuleTCPConnectionType. A null Item is rejected.
                if (value.Item is string)
                {
                    returnValue.Item = value.Item;
                }
                else if (value.Item as ModuleTCPConnectionType != null)
                {
                    // value.Item is passed as object, so the generic argument alone decides the
                    // target type.
                    returnValue.Item = service.Translate<NhModuleTcpConnection>(value.Item);
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ModuleConnectionType)));
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleConnectionType)), ex);
            }
        }
    }
}
