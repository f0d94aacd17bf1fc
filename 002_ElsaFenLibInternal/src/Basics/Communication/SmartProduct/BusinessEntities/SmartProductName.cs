/*
 * A SmartProductString256 whose Copy is overridden, so copies stay SmartProductName instead of
 * becoming the base type.
 */
namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductName:SmartProductString256
    {
        #region ISmartProductStreamInterface implementations
        public override object Copy()
        {
            var name = new SmartProductName();
            SmartProductCopyHelper.Copy(this, name);

            return name;
        }
        #endregion
    }

    
}
