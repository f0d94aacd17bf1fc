namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    /// <summary>
    /// Fixed-size string field whose StringSize is 64.
    /// </summary>
    public class SmartProductString64 : SmartProductBaseString
    {
        public override object Copy()
        {
            var text = new SmartProductString64();
            SmartProductCopyHelper.Copy(this, text);
            return text;
        }

        protected override int StringSize()
        {
            return 64;
        }
    }
}
