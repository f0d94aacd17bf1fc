/*
 * Maps RS485 settings between the business and contract types by creating a new default instance
 * of the target type; neither direction reads any property of the input.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhRs485SettingsTranslator : EntityMapperTranslator<NhRs485Settings, RS485SettingsType>
    {
        #region Protected methods

        /// <summary>
        /// Because value is never read, a null input gives the same result, and with no try block
        /// nothing here is wrapped in CommunicationTranslatorException.
        /// </summary>
        protected override RS485SettingsType BusinessToService(IEntityTranslatorService service, NhRs485Settings value)
        {
            return new RS485SettingsType();
        }

        protected override NhRs485Settings ServiceToBusiness(IEntityTranslatorService service, RS485SettingsType value)
        {
            return new NhRs485Settings();
        }

        #endregion // Protected methods
    }
}
