/*
 * Holds a six-byte MAC address on top of SmartProductBaseString and converts between byte values
 * and hex text. Text enters with separators through the constructor, or as twelve bare hex digits
 * through ValuesAsString. It leaves as lowercase two-digit hex, joined by an optional separator.
 */
using System;
using System.Text;
using ProtoBuf;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    [ProtoContract]
    public class SmartProductMacAdress : SmartProductBaseString
    {
        public SmartProductMacAdress()
        { }

        public SmartProductMacAdress(string macString)
        {
            // Blank input sets Values to null instead of parsing.
            if(string.IsNullOrWhiteSpace(macString)) 
            { 
                Values = null;
                return;
            }
            SetValues(macString);
        }

        public override string ValuesAsString
        {
            get
            {
                return ToString();
            }
            set
            {
                SetShortValue(value);
            }
        }

        public override object Copy()
        {
            var macAdress = new SmartProductMacAdress();
            SmartProductCopyHelper.Copy(this, macAdress);

            return macAdress;
        }

        public override string ToString()
        {
            return MakeString(null);
        }

        public string ToString(char separator)
        {
            return MakeString(separator);
        }

        protected override int StringSize()
        {
            return 6;
        }

        private string MakeString(char? separator)
        {
            var macString = new StringBuilder();
            for (var i = 0; i < StringSize(); i++)
            {
                if(i > 0 && separator.HasValue)
                {
                    macString.Append(separator.Value);
                }
                // Each byte prints as two lowercase hex digits, so 0x00, 0x1A... gives "001a..."
                // or, with ':', "00:1a:...".
                macString.Append(Values[i].ToString("x02"));
            }
            return macString.ToString();
        }

        private void SetShortValue(string macString)
        {
            // Only the bare twelve-digit form is accepted; each pair is parsed as hex, so
            // "001A2B3C4D5E" fills six bytes.
            if(macString.Length != 12)
                throw new ArgumentOutOfRangeException(nameof(macString), "Must be of type \"xxxxxxxxxxxx\"");

            for(var i = 0; i < macString.Length; i+=2)
            {
                Values[i/2] = Convert.ToByte(macString.Substring(i, 2), 16);
            }
        }

        private void SetValues(string macString)
        {
            if (macString.Length != 17)
                throw new ArgumentOutOfRangeException(nameof(macString), "Must be of type \"xx:xx:xx:xx:xx:xx\"");;
            
            // The character at index 2 counts as the separator, and every occurrence becomes '0'.
            // The leading "0" then makes eighteen characters in groups of three:
            // "00:1A:2B:3C:4D:5E" becomes "000", "01A", "02B"... each parsed as hex.
            macString = "0" + macString.Replace(macString[2], '0');

            for(var i = 0; i < macString.Length; i+=3)
            {
                Values[i/3] = Convert.ToByte(macString.Substring(i, 3), 16);
            }
        }
    }
}
