/*
 * Fixed-size string with StringSize 256; Copy returns this type, and subclasses such as
 * SmartProductName override it again.
 */
namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductString256 : SmartProductBaseString
    {
        #region ISmartProductStreamInterface implementations
        public override object Copy()
        {
            var name = new SmartProductString256();
            SmartProductCopyHelper.Copy(this, name);

            return name;
        }
        #endregion

        protected override int StringSize()
        {
            return 256;
        }
    }
}
