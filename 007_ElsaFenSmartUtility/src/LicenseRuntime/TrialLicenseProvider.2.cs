/*
 * Generates pseudo-random numbers with a seeded xorshift generator that is nested in
 * TrialLicenseProvider. All of its state is four 32-bit words x, y, z and w. Each draw moves y, z
 * and w down one slot into x, y and z, and computes a new w from the old x and w. Every Next*
 * method repeats that step inline instead of calling NextUInt. The integer and double outputs
 * clear the sign bit and scale by 4.656612873077393E-10 to stay below the requested bound.
 * NextBool hands out one bit of a drawn word per call, and NextBytes updates local copies of the
 * state and writes them back at the end.
 */
using System;
using System.Runtime.CompilerServices;
using ProtectionRuntime = XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf;
using Strings = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln;

namespace LicenseRuntime;

internal partial class TrialLicenseProvider
{
    /// <summary>
    /// Two instances built with the same seed give identical sequences, because only x depends on
    /// the seed. An instance keeps mutable state with no locking, so one instance should be used by
    /// one thread at a time.
    /// </summary>
    internal sealed class XorShiftRandom
    {
        /// <summary>
        /// Counts how many bits of bitBuffer NextBool has already handed out. The value 32 means
        /// the buffer is used up and the next NextBool call draws a fresh word.
        /// </summary>
        private int bitIndex;

        private uint x;

        private uint y;

        private uint z;

        private uint w;

        /// <summary>
        /// Holds the word that NextBool is currently reading. It is shifted right by one bit on
        /// each call, so bit 0 is always the next bit to return.
        /// </summary>
        private uint bitBuffer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public XorShiftRandom()
        {
            ProtectionRuntime.k68ft1xz4Jwwx();
            // Starting at 32 makes the first NextBool call draw a word rather than read the
            // zero-initialised bitBuffer.
            bitIndex = 32;
            // Environment.TickCount changes once per millisecond, so two generators created in the
            // same tick produce the same stream.
            Reseed(Environment.TickCount);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public XorShiftRandom(int seed)
        {
            ProtectionRuntime.k68ft1xz4Jwwx();
            bitIndex = 32;
            Reseed(seed);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reseed(int seed)
        {
            // Reseed does not touch bitIndex or bitBuffer, so bits that NextBool has not yet
            // returned from before the reseed are still handed out after it.
            x = (uint)seed;
            y = 842502087u;
            z = 3579807591u;
            w = 273326509u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint NextUInt()
        {
            // One xorshift step: t = x ^ (x << 11), then the words shift down, then w = w ^ (w >>
            // 19) ^ t ^ (t >> 8). NextUInt returns the full 32 bits, sign bit included.
            uint num = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            return w = w ^ (w >> 19) ^ (num ^ (num >> 8));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int NextInt()
        {
            uint num = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            // The int.MaxValue mask clears the top bit, so the result lies in 0..int.MaxValue. For
            // example, w = 0xFFFFFFFF gives 0x7FFFFFFF.
            return int.MaxValue & (int)(w = w ^ (w >> 19) ^ (num ^ (num >> 8)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Next(int maxValue)
        {
            // A maxValue of 0 is accepted, and the method then always returns 0 while still
            // advancing the state.
            if (maxValue < 0)
            {
                throw new ArgumentOutOfRangeException(Strings.iAGT7PZUW(51156), (object)maxValue, Strings.iAGT7PZUW(51180));
            }

            uint num = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            // The masked value times 4.656612873077393E-10 is just below 1.0 at most, so
            // truncating after multiplying by maxValue gives 0..maxValue-1. For example, a masked
            // 1073741823 gives about 0.49999 and, with maxValue 10, returns 4.
            return (int)(4.656612873077393E-10 *
                         (int.MaxValue & (int)(w = w ^ (w >> 19) ^ (num ^ (num >> 8)))) *
                         maxValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Next(int minValue, int maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentOutOfRangeException(Strings.iAGT7PZUW(51156), (object)maxValue, Strings.iAGT7PZUW(51228));
            }

            uint num = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            // The state has already advanced, so both branches below consume exactly one step. If
            // minValue equals maxValue, the range is 0 and the result is minValue.
            int range = maxValue - minValue;
            if (range < 0)
            {
                // A negative range means maxValue - minValue overflowed int, for example
                // -2000000000 to 2000000000. This branch uses the full unsigned w with the smaller
                // scale and a long difference so the result still falls between the two bounds.
                return minValue + (int)(2.3283064365386963E-10 *
                                        (w = w ^ (w >> 19) ^ (num ^ (num >> 8))) *
                                        (maxValue - (long)minValue));
            }

            return minValue + (int)(4.656612873077393E-10 *
                                    (int.MaxValue & (int)(w = w ^ (w >> 19) ^ (num ^ (num >> 8)))) *
                                    range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double NextDouble()
        {
            uint num = x ^ (x << 11);
            x = y;
            y = z;
            z = w;
            return 4.656612873077393E-10 *
                   (int.MaxValue & (int)(w = w ^ (w >> 19) ^ (num ^ (num >> 8))));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NextBytes(byte[] buffer)
        {
            // The state is copied into locals and stored back when the method ends, so one call
            // advances the generator by one step for every started group of four bytes.
            uint num = x;
            uint num2 = y;
            uint num3 = z;
            uint num4 = w;
            int num5 = 0;
            // Whole words are written low byte first. For a 10-byte buffer the loop fills bytes 0
            // to 7, and the tail block writes bytes 8 and 9 and discards the two upper bytes of
            // its word. An empty buffer runs neither block and leaves the state unchanged.
            while (num5 < buffer.Length - 3)
            {
                uint num6 = num ^ (num << 11);
                num = num2;
                num2 = num3;
                num3 = num4;
                num4 ^= (num4 >> 19) ^ (num6 ^ (num6 >> 8));
                buffer[num5++] = (byte)(num4 & 0xFF);
                buffer[num5++] = (byte)((num4 & 0xFF00) >> 8);
                buffer[num5++] = (byte)((num4 & 0xFF0000L) >> 16);
                buffer[num5++] = (byte)((num4 & 0xFF000000L) >> 24);
            }

            // A final partial word is drawn only when one to three bytes remain. Each nested check
            // stops at the buffer's end.
            if (num5 < buffer.Length)
            {
                uint num7 = num ^ (num << 11);
                num = num2;
                num2 = num3;
                num3 = num4;
                num4 ^= (num4 >> 19) ^ (num7 ^ (num7 >> 8));
                buffer[num5++] = (byte)(num4 & 0xFF);
                if (num5 < buffer.Length)
                {
                    buffer[num5++] = (byte)((num4 & 0xFF00) >> 8);
                    if (num5 < buffer.Length)
                    {
                        buffer[num5++] = (byte)((num4 & 0xFF0000L) >> 16);
                        if (num5 < buffer.Length)
                        {
                            buffer[num5] = (byte)((num4 & 0xFF000000L) >> 24);
                        }
                    }
                }
            }

            x = num;
            y = num2;
            z = num3;
            w = num4;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool NextBool()
        {
            // The first call after the buffer empties draws a word, returns its bit 0 and sets
            // bitIndex to 1. The next 31 calls return bits 1 to 31. The call after those draws
            // again.
            if (bitIndex == 32)
            {
                uint num = x ^ (x << 11);
                x = y;
                y = z;
                z = w;
                bitBuffer = w = w ^ (w >> 19) ^ (num ^ (num >> 8));
                bitIndex = 1;
                return (bitBuffer & 1) == 1;
            }

            // The shift is stored back into bitBuffer, so the bit just tested drops off for the
            // next call.
            bitIndex++;
            return ((bitBuffer = bitBuffer >> 1) & 1) == 1;
        }
    }
}
