/*
 * Wraps a plain string whose protobuf form is only CryptedValue, the DES-encrypted Base64 text.
 * CryptedValue is computed on each get and decrypted on each set through SymetricCrypter.Crypt,
 * using the class's fixed key and IV. XML serialization skips CryptedValue and writes Value.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Basics.Cryptography
{
    [ProtoBuf.ProtoContract()]
    [System.Serializable]
    public class CryptedString
    {
        private const string Key = "YOUR_KEY";
        private const string Iv = "YOUR_IV";

        public CryptedString()
        {
        }

        public CryptedString(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        [ProtoBuf.ProtoMember(1)]
        [XmlIgnore()]
        public string CryptedValue
        {
            get
            {
                if (Value == null)
                {
                    return null;
                }
                // ISO10126 padding inside Crypt adds random bytes, so repeated reads of the same
                // Value can give different ciphertexts.
                return SymetricCrypter.Crypt(typeof(DESCryptoServiceProvider), Key, Iv, Value, false);
            }
            set
            {
                // Unlike the getter, the setter has no null check; the text must be Base64 in the
                // form the getter produces.
                Value = SymetricCrypter.Crypt(typeof(DESCryptoServiceProvider), Key, Iv, value, true);
            }
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
