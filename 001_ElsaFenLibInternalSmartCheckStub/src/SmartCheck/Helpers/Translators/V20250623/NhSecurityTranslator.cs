/*
 * Copies the two security fields between NhSecurity and SecurityType. PublicEncryptionKey and
 * PublicEncKey carry the same value under different names, and DataEncSecret keeps its name on
 * both sides.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSecurityTranslator : EntityMapperTranslator<NhSecurity, SecurityType>
    {
        #region IEntityMapperTranslatorBase<NhSecurity, SecurityType> Members

        protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {
            try
            {
                // Values are assigned as they stand, with no conversion or null check on the
                // fields. A null value itself throws inside the try and comes out wrapped.
                return new SecurityType(){PublicEncKey = value.PublicEncryptionKey, DataEncSecret = value.DataEncSecret};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSecurity)), exception);
            }
        }

        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
        {
            try
            {
                return new NhSecurity(){PublicEncryptionKey = value.PublicEncKey, DataEncSecret = value.DataEncSecret};
            }
            catch (Exception exception)
            {
                // The message names the type being translated from, SecurityType here, and the
                // caught exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SecurityType)), exception);
            }
        }

        #endregion
    }
}
