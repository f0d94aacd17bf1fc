/*
 * Builds a machine fingerprint and manages a key used for licensing. Multi-word unsigned
 * arithmetic works on little-endian arrays of 32-bit words held by BigNumber: shifts, scalar and
 * schoolbook multiplication, squaring, GCD and modular inverse. Native Windows calls read the
 * hardware addresses of the network adapters and the serial number of the first disk that reports
 * one. LicenseKeyStore holds 32 key bytes plus RSA key XML and moves them between files, strings
 * and a "base64|xml" text form. Every hardware reader swallows exceptions and falls back to an
 * empty value or a resource string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace HardwareLicensing;

internal sealed partial class HardwareIdentity
{
	private sealed partial class BigIntegerMath
	{
		/// <summary>
		/// Words are moved down by shift / 32 and bits by shift % 32, working from the top word
		/// down so the bits dropped from each higher word fill the top of the next lower one. For
		/// example, a shift of 40 moves words by 1 and bits by 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BigNumber ShiftRight(BigNumber value, int shift)
		{
			// A zero shift returns a new BigNumber built from value.
			if (shift == 0)
			{
				return new BigNumber(value);
			}
			int wordShift = shift >> 5;
			int bitShift = shift & 0x1F;
			BigNumber result = new BigNumber(BigNumberSign.Positive, value.Length - (uint)wordShift + 1u);
			uint index = (uint)(result.Data.Length - 1);
			if (bitShift != 0)
			{
				uint carry = 0u;
				while (index-- > 0)
				{
					uint word = value.Data[index + wordShift];
					// C# masks a 32-bit shift count to its low five bits, so word >> shift acts as
					// word >> bitShift, and the left shift below acts as 32 - bitShift.
					result.Data[index] = (word >> shift) | carry;
					carry = word << 32 - shift;
				}
			}
			else
			{
				while (index-- > 0)
				{
					result.Data[index] = value.Data[index + wordShift];
				}
			}
			// Normalize runs after the loop because the high words of the result can be zero.
			result.Normalize();
			return result;
		}

		/// <summary>
		/// Schoolbook multiplication by one word, with the 64-bit carry folded into each next word.
		/// For example, 0xFFFFFFFF * 2 leaves 0xFFFFFFFE and a carry of 1 in the extra top word.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BigNumber MultiplyByScalar(BigNumber value, uint factor)
		{
			BigNumber result = new BigNumber(BigNumberSign.Positive, value.Length + 1u);
			uint index = 0u;
			ulong carry = 0uL;
			// The do-while reads Data[0] even when Length is zero.
			do
			{
				carry += (ulong)value.Data[index] * (ulong)factor;
				result.Data[index] = (uint)carry;
				carry >>= 32;
			}
			while (++index < value.Length);
			result.Data[index] = (uint)carry;
			result.Normalize();
			return result;
		}

		/// <summary>
		/// Adds left * right into destination, starting at destinationOffset. The row for left word
		/// i lands one word further along than the row for word i - 1. Zero words in left are
		/// skipped, since they add nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static unsafe void MultiplyAccumulate(uint[] left, uint leftOffset, uint leftCount, uint[] right, uint rightOffset, uint rightCount, uint[] destination, uint destinationOffset)
		{
			fixed (uint* leftStart = left)
			{
				uint* leftPtr = leftStart + leftOffset;
				uint* leftEnd = leftPtr + leftCount;
				fixed (uint* rightStart = right)
				{
					uint* rightBegin = rightStart + rightOffset;
					uint* rightEnd = rightBegin + rightCount;
					fixed (uint* destinationStart = destination)
					{
						uint* destinationRow = destinationStart + destinationOffset;
						while (leftPtr < leftEnd)
						{
							if (*leftPtr != 0)
							{
								ulong carry = 0uL;
								uint* destinationPtr = destinationRow;
								uint* rightPtr = rightBegin;
								while (rightPtr < rightEnd)
								{
									carry += (ulong)(*leftPtr) * (ulong)(*rightPtr) + *destinationPtr;
									*destinationPtr++ = (uint)carry;
									carry >>= 32;
									rightPtr++;
								}
								// The carry is stored rather than added because no earlier row has
								// reached this word. The result is therefore right only when
								// destination is zero from that point upward.
								if (carry != 0)
								{
									*destinationPtr = (uint)carry;
								}
							}
							leftPtr++;
							destinationRow++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same row-by-row accumulation as MultiplyAccumulate, but clipped to destinationCount
		/// words. Each later row therefore writes fewer words, and anything past the limit,
		/// including a final carry, is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static unsafe void MultiplyAccumulateRange(uint[] left, int leftOffset, int leftCount, uint[] right, int rightOffset, int rightCount, uint[] destination, int destinationOffset, int destinationCount)
		{
			fixed (uint* leftStart = left)
			{
				uint* leftPtr = leftStart + leftOffset;
				uint* leftEnd = leftPtr + leftCount;
				fixed (uint* rightStart = right)
				{
					uint* rightBegin = rightStart + rightOffset;
					uint* rightEnd = rightBegin + rightCount;
					fixed (uint* destinationStart = destination)
					{
						uint* destinationRow = destinationStart + destinationOffset;
						uint* destinationEnd = destinationRow + destinationCount;
						while (leftPtr < leftEnd)
						{
							if (*leftPtr != 0)
							{
								ulong carry = 0uL;
								uint* destinationPtr = destinationRow;
								for (uint* rightPtr = rightBegin; rightPtr < rightEnd && destinationPtr < destinationEnd; rightPtr++, destinationPtr++)
								{
									carry += (ulong)(*leftPtr) * (ulong)(*rightPtr) + *destinationPtr;
									*destinationPtr = (uint)carry;
									carry >>= 32;
								}
								if (carry != 0L && destinationPtr < destinationEnd)
								{
									*destinationPtr = (uint)carry;
								}
							}
							leftPtr++;
							destinationRow++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Squares value in place by swapping arrays. The caller's workspace becomes value's new
		/// Data, and the old Data goes back through workspace for reuse, so workspace must hold at
		/// least twice value.Length words.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static unsafe void Square(BigNumber value, ref uint[] workspace)
		{
			uint[] buffer = workspace;
			workspace = value.Data;
			uint[] source = value.Data;
			uint length = value.Length;
			value.Data = buffer;
			fixed (uint* sourceStart = source)
			{
				fixed (uint* bufferStart = buffer)
				{
					uint* bufferEnd = bufferStart + buffer.Length;
					// The buffer must start at zero because the cross-product rows below are
					// accumulated into it.
					for (uint* clearPtr = bufferStart; clearPtr < bufferEnd; clearPtr++)
					{
						*clearPtr = 0u;
					}
					uint* sourcePtr = sourceStart;
					uint index = 0u;
					// First pass adds every cross product a[i]*a[j] with i < j at word i + j. Each
					// pair appears once here and is doubled afterwards.
					while (index < length)
					{
						if (*sourcePtr != 0)
						{
							ulong carry = 0uL;
							uint factor = *sourcePtr;
							uint* nextSource = sourcePtr + 1;
							uint* destinationPtr = bufferStart + 2 * index + 1;
							for (uint inner = index + 1; inner < length; inner++, destinationPtr++, nextSource++)
							{
								carry += (ulong)factor * (ulong)(*nextSource) + *destinationPtr;
								*destinationPtr = (uint)carry;
								carry >>= 32;
							}
							if (carry != 0)
							{
								*destinationPtr = (uint)carry;
							}
						}
						index++;
						sourcePtr++;
					}
					uint* current = bufferStart;
					uint shiftCarry = 0u;
					// Doubling the whole buffer with a one-bit left shift turns the single cross
					// products into 2*a[i]*a[j].
					while (current < bufferEnd)
					{
						uint word = *current;
						*current = (word << 1) | shiftCarry;
						shiftCarry = word >> 31;
						current++;
					}
					if (shiftCarry != 0)
					{
						*current = shiftCarry;
					}
					sourcePtr = sourceStart;
					current = bufferStart;
					uint* sourceEnd = sourcePtr + length;
					// Adds each a[i]^2 at word 2i and ripples the carry upward as far as it goes.
					// For example, value words [3, 1] give cross product 3 at word 1, which
					// doubles to 6; adding 9 at word 0 and 1 at word 2 gives [9, 6, 1], that is
					// (2^32 + 3)^2.
					while (sourcePtr < sourceEnd)
					{
						ulong product = (ulong)(*sourcePtr) * (ulong)(*sourcePtr) + *current;
						*current = (uint)product;
						product >>= 32;
						current++;
						*current += (uint)product;
						if (*current < (uint)product)
						{
							uint* carryPtr = current;
							do
							{
								carryPtr++;
								(*carryPtr)++;
							}
							while (*carryPtr == 0);
						}
						sourcePtr++;
						current++;
					}
					value.Length <<= 1;
					// Trims the doubled length down past high zero words, keeping at least one
					// word.
					while (*(bufferStart + value.Length - 1) == 0 && value.Length > 1)
					{
						value.Length--;
					}
				}
			}
		}

		/// <summary>
		/// Runs the Euclidean algorithm on BigNumbers only until the smaller value fits in one
		/// word, then finishes with binary GCD on plain uints.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BigNumber GreatestCommonDivisor(BigNumber first, BigNumber second)
		{
			BigNumber current = first;
			BigNumber previous = second;
			BigNumber result = previous;
			while (current.Length > 1)
			{
				result = current;
				current = previous % current;
				previous = result;
			}
			// A zero remainder means the last divisor, held in result, is the GCD.
			if (current == 0u)
			{
				return result;
			}
			uint smallCurrent = current.Data[0];
			uint smallPrevious = previous % smallCurrent;
			int shift = 0;
			// Common factors of two are taken out once and restored by the final shift. For
			// example, gcd(18, 12) starts as 6 and 12, halves once to 3 and 6 with shift 1,
			// reduces to 3, and returns 3 << 1 = 6.
			while (((smallPrevious | smallCurrent) & 1) == 0)
			{
				smallPrevious >>= 1;
				smallCurrent >>= 1;
				shift++;
			}
			while (smallPrevious != 0)
			{
				while ((smallPrevious & 1) == 0)
				{
					smallPrevious >>= 1;
				}
				while ((smallCurrent & 1) == 0)
				{
					smallCurrent >>= 1;
				}
				if (smallPrevious >= smallCurrent)
				{
					smallPrevious = (smallPrevious - smallCurrent) >> 1;
				}
				else
				{
					smallCurrent = (smallCurrent - smallPrevious) >> 1;
				}
			}
			return (BigNumber)(smallCurrent << shift);
		}

		/// <summary>
		/// Extended Euclid that keeps only non-negative coefficients by updating A and B in turn. A
		/// remainder of 1 on the B side gives coefficientB directly, while one on the A side gives
		/// modulus - coefficientA. It returns 0 when value shares a factor with modulus. For
		/// example, with 3 mod 7, coefficientA becomes 2 and remainderA becomes 1, so it returns 7
		/// - 2 = 5, and 3 * 5 = 15 ≡ 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ModularInverseSmall(BigNumber value, uint modulus)
		{
			uint remainderA = modulus;
			uint remainderB = value % modulus;
			uint coefficientA = 0u;
			uint coefficientB = 1u;
			while (remainderB != 0)
			{
				if (remainderB == 1)
				{
					return coefficientB;
				}
				coefficientA += remainderA / remainderB * coefficientB;
				remainderA %= remainderB;
				if (remainderA == 0)
				{
					break;
				}
				if (remainderA == 1)
				{
					return modulus - coefficientA;
				}
				coefficientB += remainderB / remainderA * coefficientA;
				remainderB %= remainderA;
			}
			return 0u;
		}

		/// <summary>
		/// Extended Euclid over BigNumbers that keeps only the last two quotients and remainders.
		/// Coefficients are updated one step behind the division and combined through a reducer
		/// built on modulus, so they stay reduced by it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BigNumber ModularInverse(BigNumber value, BigNumber modulus)
		{
			// A one-word modulus goes through the uint routine, and the result is converted back
			// to a BigNumber.
			if (modulus.Length == 1)
			{
				return ModularInverseSmall(value, modulus.Data[0]);
			}
			BigNumber[] coefficients = new BigNumber[2]
			{
				0,
				1
			};
			BigNumber[] quotients = new BigNumber[2];
			BigNumber[] remainders = new BigNumber[2]
			{
				0,
				0
			};
			int step = 0;
			BigNumber dividend = modulus;
			BigNumber divisor = value;
			ModularReducer reducer = new ModularReducer(modulus);
			while (divisor != 0)
			{
				if (step > 1)
				{
					BigNumber nextCoefficient = reducer.Difference(coefficients[0], coefficients[1] * quotients[0]);
					coefficients[0] = coefficients[1];
					coefficients[1] = nextCoefficient;
				}
				BigNumber[] division = DivideWithRemainder(dividend, divisor);
				quotients[0] = quotients[1];
				quotients[1] = division[0];
				remainders[0] = remainders[1];
				remainders[1] = division[1];
				dividend = divisor;
				divisor = division[1];
				step++;
			}
			// remainders[0] holds the last non-zero remainder, the GCD. Anything other than 1
			// means there is no inverse, so it throws.
			if (remainders[0] != 1)
			{
				throw new ArithmeticException(StringResources.Messages.GetString(40014));
			}
			// This applies the last pending coefficient update that the loop did not reach.
			return reducer.Difference(coefficients[0], coefficients[1] * quotients[0]);
		}
	}

	internal class NetworkAdapterInfo
	{
		[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
		public static extern int GetAdaptersInfo(nint adapterInfo, ref long bufferLength);

		/// <summary>
		/// Returns the hardware address of the first adapter only, one formatted string per byte
		/// joined together. It returns an empty string on any failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetAdapterAddress()
		{
			string text = string.Empty;
			try
			{
				long bufferLength = Marshal.SizeOf(typeof(AdapterInfo));
				IntPtr buffer = Marshal.AllocHGlobal(new IntPtr(bufferLength));
				int result = GetAdaptersInfo(buffer, ref bufferLength);
				// On status 111 the buffer is grown to the size the call wrote back into
				// bufferLength, and the call is repeated.
				if (result == 111)
				{
					buffer = Marshal.ReAllocHGlobal(buffer, new IntPtr(bufferLength));
					result = GetAdaptersInfo(buffer, ref bufferLength);
				}
				if (result == 0)
				{
					IntPtr ptr = buffer;
					AdapterInfo adapter = (AdapterInfo)Marshal.PtrToStructure(ptr, typeof(AdapterInfo));
					for (int i = 0; i < (int)adapter.AddressLength; i++)
					{
						text += adapter.Address[i].ToString(StringResources.Messages.GetString(38694));
					}
					Marshal.FreeHGlobal(buffer);
				}
				else
				{
					Marshal.FreeHGlobal(buffer);
				}
			}
			catch
			{
			}
			if (text == string.Empty)
			{
				text = "";
			}
			return text;
		}

		/// <summary>
		/// Walks the adapter list through each entry's Next pointer and returns one address string
		/// per adapter. An adapter with no address bytes gives an empty string, and any failure
		/// gives the entries collected so far.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string[] GetAdapterAddresses()
		{
			List<string> list = new List<string>();
			string text = string.Empty;
			try
			{
				long bufferLength = Marshal.SizeOf(typeof(AdapterInfo));
				IntPtr buffer = Marshal.AllocHGlobal(new IntPtr(bufferLength));
				int result = GetAdaptersInfo(buffer, ref bufferLength);
				if (result == 111)
				{
					buffer = Marshal.ReAllocHGlobal(buffer, new IntPtr(bufferLength));
					result = GetAdaptersInfo(buffer, ref bufferLength);
				}
				if (result == 0)
				{
					IntPtr ptr = buffer;
					do
					{
						text = string.Empty;
						AdapterInfo adapter = (AdapterInfo)Marshal.PtrToStructure(ptr, typeof(AdapterInfo));
						for (int i = 0; i < (int)adapter.AddressLength; i++)
						{
							text += adapter.Address[i].ToString(StringResources.Messages.GetString(38694));
						}
						list.Add(text);
						ptr = adapter.Next;
					}
					while (ptr != IntPtr.Zero);
					Marshal.FreeHGlobal(buffer);
				}
				else
				{
					Marshal.FreeHGlobal(buffer);
				}
			}
			catch
			{
			}
			return list.ToArray();
		}
	}

	internal class DiskSerialReader
	{
		[DllImport("kernel32.dll", EntryPoint = "CreateFile")]
		private static extern IntPtr CreateFile(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
		private static extern bool CloseHandle(IntPtr handle);

		[DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", SetLastError = true)]
		internal static extern bool DeviceIoControl(IntPtr device, uint controlCode, IntPtr inBuffer, uint inBufferSize, [Out] IntPtr outBuffer, uint outBufferSize, ref uint bytesReturned, IntPtr overlapped);

		/// <summary>
		/// Tries device paths numbered 0 to 15 and returns the first non-empty serial number. If
		/// none is found, or an exception is thrown, it returns a fixed resource string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetDiskSerialNumber()
		{
			try
			{
				int drive = 0;
				int driveCount = 16;
				for (; drive < driveCount; drive++)
				{
					string text = StringResources.Messages.GetString(40040) + drive.ToString();
					IntPtr handle;
					// Only Win32NT platforms use the numbered path. Other platforms open one fixed
					// path on every pass.
					if (Environment.OSVersion.Platform == PlatformID.Win32NT)
					{
						handle = CreateFile(text, 0u, 3, IntPtr.Zero, 3, 0, IntPtr.Zero);
					}
					else
					{
						handle = CreateFile(StringResources.Messages.GetString(40078), 0u, 0, IntPtr.Zero, 1, 0, IntPtr.Zero);
					}
					// A handle of -1 means the open failed, so that drive is skipped.
					if ((int)handle != -1)
					{
						StorageQuery query = default(StorageQuery);
						query.PropertyId = StoragePropertyId.StorageDeviceProperty;
						query.QueryType = StorageQueryType.PropertyStandardQuery;
						uint querySize = (uint)Marshal.SizeOf(typeof(StorageQuery));
						IntPtr queryBuffer = Marshal.AllocHGlobal((int)querySize);
						Marshal.StructureToPtr(query, queryBuffer, fDeleteOld: true);
						IntPtr outBuffer = Marshal.AllocHGlobal(1024);
						uint bytesReturned = 0u;
						if (DeviceIoControl(handle, 2954240u, queryBuffer, querySize, outBuffer, 1024u, ref bytesReturned, IntPtr.Zero))
						{
							StorageDescriptor descriptor = (StorageDescriptor)Marshal.PtrToStructure(outBuffer, typeof(StorageDescriptor));
							long baseAddress = outBuffer.ToInt64();
							string serial = string.Empty;
							// SerialNumberOffset counts bytes from the start of the output buffer,
							// and zero means the device reports no serial.
							if (descriptor.SerialNumberOffset != 0)
							{
								serial = Marshal.PtrToStringAnsi((IntPtr)(baseAddress + descriptor.SerialNumberOffset));
							}
							if (serial != null && serial.Length > 0)
							{
								// The buffers and handle are released before the early return,
								// because the cleanup after this block is skipped.
								Marshal.FreeHGlobal(outBuffer);
								Marshal.FreeHGlobal(queryBuffer);
								CloseHandle(handle);
								return serial;
							}
						}
						Marshal.FreeHGlobal(outBuffer);
						Marshal.FreeHGlobal(queryBuffer);
					}
					CloseHandle(handle);
				}
			}
			catch
			{
			}
			return StringResources.Messages.GetString(40106);
		}
	}

	internal sealed partial class LicenseKeyStore
	{
		/// <summary>
		/// Holds the RSA keys that keyXml is loaded into and exported from.
		/// </summary>
		private RsaProvider rsaProvider;

		/// <summary>
		/// The 32 key bytes, random unless loaded or parsed.
		/// </summary>
		private byte[] keyBytes;

		private string keyXml;

		/// <summary>
		/// True only when the key came from a bare 32-byte file or the 96-digit text form, with no
		/// RSA XML attached.
		/// </summary>
		private bool isPlainKey;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LicenseKeyStore()
		{
			// The fields get empty values first, so they are never null if random generation
			// throws.
			keyBytes = new byte[0];
			keyXml = "";
			try
			{
				RNGCryptoServiceProvider random = new RNGCryptoServiceProvider();
				keyBytes = new byte[32];
				random.GetBytes(keyBytes);
				rsaProvider = new RsaProvider();
				isPlainKey = false;
			}
			catch
			{
			}
		}

		/// <summary>
		/// A file of exactly 32 bytes is taken as raw key bytes. Any other file is read as one
		/// "base64|xml" line. Errors leave the current state as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void LoadFromFile(string path)
		{
			try
			{
				Stream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
				BinaryReader binaryReader = new BinaryReader(input);
				bool loaded = false;
				if (binaryReader.BaseStream.Length == 32)
				{
					KeyBytes = new byte[binaryReader.BaseStream.Length];
					KeyBytes = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
					loaded = true;
					isPlainKey = true;
				}
				binaryReader.Close();
				input.Close();
				if (!loaded)
				{
					isPlainKey = false;
					using (StreamReader streamReader = new StreamReader(path))
					{
						string text = streamReader.ReadLine();
						string[] parts = text.Split('|');
						keyBytes = Convert.FromBase64String(parts[0]);
						keyXml = parts[1];
						rsaProvider = new RsaProvider();
						GetRsa().FromXmlString(keyXml);
						// If the stored XML is not the same length as the public-only export, it
						// is replaced by the full export including private parameters. This keeps
						// keyXml consistent with what the provider holds.
						if (keyXml.Length != GetRsa().ToXmlString(false).Length)
						{
							keyXml = GetRsa().ToXmlString(true);
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Accepts four forms after trimming: empty gives a fresh random key, 32 characters, 96
		/// decimal digits, or "base64|xml".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ParseKey(string key)
		{
			try
			{
				key = key.Trim();
				try
				{
					if (key == string.Empty || key.Length == 0)
					{
						RNGCryptoServiceProvider random = new RNGCryptoServiceProvider();
						keyBytes = new byte[32];
						random.GetBytes(keyBytes);
						rsaProvider = new RsaProvider();
						isPlainKey = false;
					}
					else if (key.Length == 32)
					{
						// Each character is cast to a byte, so any code above 255 keeps only its
						// low 8 bits. This branch leaves isPlainKey unchanged.
						keyBytes = new byte[32];
						for (int i = 0; i < 32; i++)
						{
							keyBytes[i] = (byte)key.ToCharArray()[i];
						}
					}
					else if (key.Length == 96)
					{
						keyBytes = new byte[32];
						for (int i = 0; i < 32; i++)
						{
							// Each three-digit group is one byte. For example, "065" gives 65, and
							// a group such as "300" throws, which sends control to the catch
							// below.
							keyBytes[i] = Convert.ToByte(key.Substring(i * 3, 3));
						}
						isPlainKey = true;
					}
					else
					{
						isPlainKey = false;
						string[] parts = key.Split('|');
						keyBytes = Convert.FromBase64String(parts[0]);
						keyXml = parts[1];
						rsaProvider = new RsaProvider();
						GetRsa().FromXmlString(keyXml);
						if (keyXml.Length != GetRsa().ToXmlString(false).Length)
						{
							keyXml = GetRsa().ToXmlString(true);
						}
					}
				}
				catch
				{
					// After any parse failure it falls back to a fresh random key and loads the
					// keyXml already held into a new provider. If that load throws, the outer
					// catch swallows it.
					RNGCryptoServiceProvider random = new RNGCryptoServiceProvider();
					keyBytes = new byte[32];
					random.GetBytes(keyBytes);
					rsaProvider = new RsaProvider();
					GetRsa().FromXmlString(keyXml);
					isPlainKey = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes the same text that ToString returns. Reading it back through LoadFromFile splits
		/// on '|'.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SaveToFile(string path)
		{
			try
			{
				using (StreamWriter streamWriter = new StreamWriter(path))
				{
					streamWriter.Write(Convert.ToBase64String(keyBytes) + StringResources.Messages.GetString(40124) + keyXml);
				}
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return Convert.ToBase64String(keyBytes) + StringResources.Messages.GetString(40124) + keyXml;
		}

		/// <summary>
		/// Unlike ToString, this exports only the public RSA parameters. If that export fails it
		/// returns just the base64 key bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SerializeKey()
		{
			try
			{
				return Convert.ToBase64String(keyBytes) + StringResources.Messages.GetString(40124) + GetRsa().ToXmlString(false);
			}
			catch
			{
				return Convert.ToBase64String(keyBytes);
			}
		}

		/// <summary>
		/// Gets and sets the stored array itself rather than a copy, so callers share it.
		/// </summary>
		public byte[] KeyBytes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return keyBytes;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				keyBytes = value;
			}
		}

		public bool IsPlainKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return isPlainKey;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				isPlainKey = value;
			}
		}

		/// <summary>
		/// Reads the whole file with one Read call, and returns an empty array if opening or
		/// reading throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] ReadFileBytes(string path)
		{
			try
			{
				byte[] array = null;
				FileStream fileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read);
				try
				{
					array = new byte[fileStream.Length];
					fileStream.Read(array, 0, array.Length);
				}
				finally
				{
					fileStream.Close();
				}
				return array;
			}
			catch
			{
				return new byte[0];
			}
		}
	}
}
