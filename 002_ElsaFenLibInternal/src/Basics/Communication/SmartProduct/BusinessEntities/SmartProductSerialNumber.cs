/*
 * Serial number with StringSize fixed at 80; Copy is overridden so copies remain
 * SmartProductSerialNumber instead of the base type.
 */
namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductSerialNumber : SmartProductBaseString
    {
        #region ISmartProductStreamInterface implementations
        public override object Copy()
        {
            var serial = new SmartProductSerialNumber();
            SmartProductCopyHelper.Copy(this, serial);

            return serial;
        }
        #endregion

        protected override int StringSize()
        {
            return 80;
        }
    }
}
