using System;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    /// <summary>
    /// Text field of fixed size in a telegram: UTF-8 bytes, filled up with zeros.
    /// </summary>
    public abstract class SmartProductBaseString : ISmartProductStreamInterface
    {
        protected SmartProductBaseString()
        {
            Values = new byte[StringSize()];
        }

        /// <summary>
        /// Gets or sets the text. A longer text is cut to the field size; reading stops at the
        /// first zero byte.
        /// </summary>
        public virtual string ValuesAsString
        {
            get
            {
                var length = Array.IndexOf(Values, (byte)0);
                return Encoding.UTF8.GetString(Values, 0, length < 0 ? Values.Length : length);
            }

            set
            {
                var bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
                Values = new byte[StringSize()];
                Array.Copy(bytes, Values, Math.Min(bytes.Length, Values.Length));
            }
        }

        /// <summary>
        /// Gets or sets the bytes of the field.
        /// </summary>
        protected byte[] Values { get; set; }

        public abstract object Copy();

        public int DataSize()
        {
            return StringSize();
        }

        /// <summary>
        /// Reads the field; fails, reading nothing, when fewer bytes remain.
        /// </summary>
        public bool LoadFromStream(Stream data)
        {
            if (data == null || !data.CanRead || data.Length - data.Position < StringSize())
            {
                return false;
            }

            var bytes = new byte[StringSize()];
            var read = data.Read(bytes, 0, bytes.Length);
            Values = bytes;
            return read == bytes.Length;
        }

        public bool SaveToStream(Stream data)
        {
            if (data == null || !data.CanWrite)
            {
                return false;
            }

            var bytes = new byte[StringSize()];
            if (Values != null)
            {
                Array.Copy(Values, bytes, Math.Min(Values.Length, bytes.Length));
            }

            data.Write(bytes, 0, bytes.Length);
            return true;
        }

        /// <summary>
        /// Two fields are equal when they are of the same type and hold the same text.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            var other = obj as SmartProductBaseString;
            if (other == null || other.GetType() != GetType())
            {
                return false;
            }

            if (Values == null || other.Values == null)
            {
                return Values == null && other.Values == null;
            }

            return ValuesAsString == other.ValuesAsString;
        }

        public override int GetHashCode()
        {
            return Values == null ? 0 : ValuesAsString.GetHashCode();
        }

        public override string ToString()
        {
            return ValuesAsString;
        }

        /// <summary>
        /// Gets the size of the field in bytes.
        /// </summary>
        protected abstract int StringSize();
    }
}
