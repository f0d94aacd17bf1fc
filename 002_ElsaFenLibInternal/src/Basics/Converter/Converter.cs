namespace ElsaFen.LibInternal.Basics.Converter
{
    using System;

    /// <summary>
    /// The converter.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// The move as float.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        [CLSCompliant(false)]
        public static float MoveUintToSingle(uint value)
        {
            // The bits are reinterpreted, not converted numerically, so 0x3F800000 becomes 1.0f.
            return BitConverter.ToSingle(BitConverter.GetBytes(value), 0);
        }

        /// <summary>
        /// The movefloatasint
        /// </summary>
        [CLSCompliant(false)]
        public static uint MoveSingleToUint(float value)
        {
            // Returns the IEEE 754 bit pattern of the float; for example, 1.0f becomes 0x3F800000.
            return BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        }

        /// <summary>
        /// Move unsigned short value into signed short
        /// </summary>
        [CLSCompliant(false)]
        public static short MoveUshortToShort(ushort value)
        {
            // Reinterprets the bits, so 65535 becomes -1.
            return BitConverter.ToInt16(BitConverter.GetBytes(value), 0);
        }

        /// <summary>
        /// Move signed short value into unsigned short
        /// </summary>
        [CLSCompliant(false)]
        public static ushort MoveShortToUshort(short value)
        {
            // Reinterprets the bits, so -1 becomes 65535.
            return BitConverter.ToUInt16(BitConverter.GetBytes(value), 0);
        }
    }
}
