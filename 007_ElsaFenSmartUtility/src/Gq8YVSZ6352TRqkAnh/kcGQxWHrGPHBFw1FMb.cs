/*
 * Encrypts and decrypts byte buffers, memory streams, text and files with a symmetric cipher in
 * CBC mode, and hashes strings with SHA-256. The cipher object always comes from
 * fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS. The key and IV come from one of two string
 * pairs set in the constructor (picked by a boolean), or from a caller-supplied byte array. File
 * and text helpers read or build a buffer and hand it to the shared Encrypt/Decrypt core. It also
 * gathers disk, OS and BIOS identifiers through WMI into an a5VoDDvLrppUdj9tqf summary and
 * serializes it to bytes or a file.
 */
using System;

using System.Text;

using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Gq8YVSZ6352TRqkAnh
{
	sealed internal partial class kcGQxWHrGPHBFw1FMb
	{
		#region 变量
		
		/// <summary>
		/// Key string for calls whose bImei/useDeviceKey flag is false; each char becomes one key
		/// byte, so its length is the key length in bytes.
		/// </summary>
		private string defaultKey;
		/// <summary>
		/// Key string used instead of defaultKey when the flag is true.
		/// </summary>
		private string deviceKey;

		#region 加密方法1的Key

		/// <summary>
		/// IV partner of defaultKey; the *WithKeyDefaultIv methods also use it on its own, with a
		/// caller key.
		/// </summary>
		private string defaultIv;
		private string deviceIv;

		private static string presetKey01;
		private static bool presetKeyEnabled01;
		private static string presetKey02;
		private static bool presetKeyEnabled02;
		private static string presetKey03;
		private static bool presetKeyEnabled03;
		private static string presetKey04;
		private static bool presetKeyEnabled04;
		private static string presetKey05;
		private static bool presetKeyEnabled05;
		private static string presetKey06;
		private static bool presetKeyEnabled06;
		private static string presetKey07;
		private static bool presetKeyEnabled07;
		private static string presetKey08;
		private static bool presetKeyEnabled08;
		private static string presetKey09;
		private static bool presetKeyEnabled09;
		private static string presetKey10;
		private static bool presetKeyEnabled10;
		private static string presetKey11;
		private static bool presetKeyEnabled11;
		private static string presetKey12;
		private static bool presetKeyEnabled12;
		private static string presetKey13;
		private static bool presetKeyEnabled13;
		private static string presetKey14;
		private static bool presetKeyEnabled14;
		#endregion
		#endregion

		/// <summary>
		/// Fills the two key/IV pairs: 32-char keys and 16-char IVs, which give 32-byte keys and
		/// 16-byte IVs once converted char by char.
		/// </summary>
		public kcGQxWHrGPHBFw1FMb()
		{
			this.defaultKey = "";
			this.deviceKey = "";
			this.defaultIv = "";
			this.deviceIv = "";
			this.defaultKey = "DEFAULT-KEY-PLACEHOLDER-32-CHARS";
			this.defaultIv = "DEFAULT-IV-16CHR";
			this.deviceKey = "DEVICE-KEY-PLACEHOLDER-32-CHARS!";
			this.deviceIv = "DEVICE-IV-16CHR!";
		}

		#region dll方法

		#region 加密方法1的buff

		/// <summary>
		/// Reads the whole file into memory, copies it into a MemoryStream and encrypts it with the
		/// pair chosen by useDeviceKey. On a cipher failure the result is Encrypt's one-byte array,
		/// not an exception.
		/// </summary>
		public byte[] EncryptFile(string filePath, bool useDeviceKey)
		{
			// FileShare.Read lets other readers keep the file open while it is read.
			FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
			byte[] fileBytes = new byte[fileStream.Length];
			fileStream.Read(fileBytes, 0, fileBytes.Length);
			MemoryStream dataStream = new MemoryStream();
			dataStream.Write(fileBytes, 0, fileBytes.Length);
			fileStream.Close();
			//新的加密
			return Encrypt(dataStream, useDeviceKey);
		}

		#region 加密方法2的base64

		/// <summary>
		/// Turns the text into UTF-16LE bytes, encrypts them with the device pair and writes the
		/// ciphertext to filePath. DecryptTextFromFile is the matching reader.
		/// </summary>
		public void EncryptTextToFile(string text, string filePath)
		{
			byte[] data = Encoding.Unicode.GetBytes(text);
			MemoryStream dataStream = new MemoryStream();
			dataStream.Write(data, 0, data.Length);
			//新的加密
			byte[] encrypted = Encrypt(dataStream, true);
			// A bare file name has an empty directory part, so the directory is created only when
			// a path part exists.
			string directory = Path.GetDirectoryName(filePath);
			if (!string.IsNullOrEmpty(directory))
			{
				Directory.CreateDirectory(directory);
			}
			// FileMode.Create truncates an existing file, so earlier content is replaced rather
			// than appended to.
			FileStream outputStream = new FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
			outputStream.Write(encrypted, 0, encrypted.Length);
			outputStream.Close();
		}

		/// <summary>
		/// Reverses EncryptTextToFile: reads all bytes, decrypts them with the device pair and
		/// decodes them as UTF-16LE. A file written with the default pair will not decode to the
		/// original text.
		/// </summary>
		public string DecryptTextFromFile(string filePath)
		{
			FileStream inputStream = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			byte[] fileBytes = new byte[inputStream.Length];
			inputStream.Read(fileBytes, 0, fileBytes.Length);
			inputStream.Close();
			MemoryStream dataStream = new MemoryStream();
			dataStream.Write(fileBytes, 0, fileBytes.Length);
			//新的解密
			byte[] decrypted = Decrypt(dataStream, true);
			return Encoding.Unicode.GetString(decrypted, 0, decrypted.Length);
		}
		
		/// <summary>
		/// Encrypts the file bytes with msgkey as the key and defaultIv as the IV, through
		/// EncryptWithKeyDefaultIv.
		/// </summary>
		public byte[] EncryptFileWithKey(string filePath, byte[] msgkey)
		{
			FileStream fileStream = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] fileBytes = new byte[fileStream.Length];
			fileStream.Read(fileBytes, 0, fileBytes.Length);
			fileStream.Close();
			//新的加密
			return EncryptWithKeyDefaultIv(fileBytes,msgkey);
		}
		#endregion

		#endregion

		#region 新的加密方法
		
		/// <summary>
		/// Core encryptor shared by EncryptFile and EncryptTextToFile. It picks the default or
		/// device pair by bImei, builds key and IV bytes, and runs the stream's contents through a
		/// CBC encryptor.
		/// </summary>
		public byte[] Encrypt(MemoryStream byteStream, bool bImei)
		{
			int nErr = 0;

			try
			{
				string tempKey = this.defaultKey;
				string tempIv = this.defaultIv;
				if (bImei)
				{
					tempKey = this.deviceKey;
					tempIv = this.deviceIv;
				}
				// Convert.ToByte(char) takes each UTF-16 code unit as one byte and throws
				// OverflowException above 255, which the catch below handles; e.g. 'A' becomes
				// 0x41.
				byte[] bKey = new byte[tempKey.Length];
				int i = 0;
				for (i = 0; i < tempKey.Length; i++)
				{
					bKey[i] = Convert.ToByte(tempKey[i]);
				}
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				// Only the mode is set here; key and IV sizes are checked by CreateEncryptor
				// against the returned algorithm, which throws if they do not fit.
				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateEncryptor(bKey, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream.ToArray();

				css.Write(desKey, 0, desKey.Length);
				// FlushFinalBlock pads and emits the last block; reading ms before this call would
				// lose the final block.
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch (Exception e)
			{
				try
				{
					// The inner try keeps a failing message box from escaping the method, so the
					// caller still gets the one-byte result.
					MessageBox.Show("erro:" + nErr.ToString() + "/" + e.ToString());
				}
				catch { }
			}
			// Reached only after an exception: a one-element array holding a zero byte.
			return new byte[1];
		}

		/// <summary>
		/// key是指定长短的byte数组
		/// </summary>
		/// <param name="byteStream"></param>
		/// <param name="iv"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public byte[] EncryptWithKeyAndIv(byte[] byteStream, byte[] iv, byte[] key)
		{
			int nErr = 0;

			try
			{
				// Key and IV are used exactly as given, so their lengths must suit the algorithm
				// from f8LPn9SxS or CreateEncryptor throws and the one-byte result is returned.
				byte[] finalkey = key;
				byte[] finaliv = iv;
				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateEncryptor(finalkey, finaliv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream;

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch (Exception e)
			{
				try
				{
					MessageBox.Show("erro:" + nErr.ToString() + "/" + e.ToString());
				}
				catch { }
			}
			return new byte[1];
		}

		/// <summary>
		/// Same as Encrypt but takes a byte array directly, so no MemoryStream copy is needed.
		/// </summary>
		public byte[] EncryptBytes(byte[] byteStream, bool bImei)
		{
			int nErr = 0;

			try
			{
				string tempKey = this.defaultKey;
				string tempIv = this.defaultIv;
				if (bImei)
				{
					tempKey = this.deviceKey;
					tempIv = this.deviceIv;
				}
				byte[] bKey = new byte[tempKey.Length];
				int i = 0;
				for (i = 0; i < tempKey.Length; i++)
				{
					bKey[i] = Convert.ToByte(tempKey[i]);
				}
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateEncryptor(bKey, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream;

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch (Exception e)
			{
				try
				{
					MessageBox.Show("erro:" + nErr.ToString() + "/" + e.ToString());
				}
				catch { }
			}
			return new byte[1];
		}

		/// <summary>
		/// The iv argument is used as the key; the IV comes from defaultIv or deviceIv by bImei.
		/// </summary>
		public byte[] EncryptWithKey(MemoryStream byteStream, byte[] iv, bool bImei)
		{
			int nErr = 0;

			try
			{
				string tempIv = this.defaultIv;
				if (bImei)
				{
					tempIv = this.deviceIv;
				}
				// The caller array is passed on without copying or length checks.
				byte[] finalkey = iv;
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateEncryptor(finalkey, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream.ToArray();

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch (Exception e)
			{
				try
				{
					MessageBox.Show("erro:" + nErr.ToString() + "/" + e.ToString());
				}
				catch { }
			}
			return new byte[1];
		}

		/// <summary>
		/// Reads the whole file and decrypts it with the pair chosen by useDeviceKey; the pair must
		/// match the one used to encrypt.
		/// </summary>
		public byte[] DecryptFile(string filePath, bool useDeviceKey)
		{
			FileStream fileStream = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			byte[] fileBytes = new byte[fileStream.Length];
			fileStream.Read(fileBytes, 0, fileBytes.Length);
			MemoryStream dataStream = new MemoryStream();
			dataStream.Write(fileBytes, 0, fileBytes.Length);
			fileStream.Close();
			return Decrypt(dataStream, useDeviceKey);
		}

		/// <summary>
		/// Mirror of Encrypt using CreateDecryptor. Unlike the encryptors, it shows no message on
		/// failure: any exception, such as one raised at FlushFinalBlock for input that does not
		/// decrypt, is swallowed.
		/// </summary>
		public byte[] Decrypt(MemoryStream byteStream, bool bImei)
		{
			try
			{
				string tempKey = this.defaultKey;
				string tempIv = this.defaultIv;
				if (bImei)
				{
					tempKey = this.deviceKey;
					tempIv = this.deviceIv;
				}
				byte[] bKey = new byte[tempKey.Length];
				int i = 0;
				for (i = 0; i < tempKey.Length; i++)
				{
					bKey[i] = Convert.ToByte(tempKey[i]);
				}
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateDecryptor(bKey, bIv);
				MemoryStream ms = new MemoryStream();
				// The decryptor is still driven in write mode: ciphertext goes in and plaintext
				// piles up in ms.
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream.ToArray();

				css.Write(desKey, 0, desKey.Length);
				// The final block is decrypted and its padding handled only here, so ms holds the
				// full plaintext only after this call.
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch ( Exception )
			{
			}
			// Failure result, the same one-byte array the encryptors return, so callers cannot
			// tell a failed decrypt by an exception.
			return new byte[1];
		}

		/// <summary>
		/// Decrypt counterpart of EncryptWithKey: the iv argument is the key and the IV comes from
		/// the bImei-selected pair.
		/// </summary>
		public byte[] DecryptWithKey(MemoryStream byteStream, byte[] iv, bool bImei)
		{
			try
			{
				string tempIv = this.defaultIv;
				if (bImei)
				{
					tempIv = this.deviceIv;
				}
				byte[] finalKey = iv;
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateDecryptor(finalKey, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream.ToArray();

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch (Exception)
			{
			}
			return new byte[1];
		}

		/// <summary>
		/// Encrypts with the iv argument as key and always defaultIv as IV; EncryptFileWithKey
		/// relies on this pairing.
		/// </summary>
		public byte[] EncryptWithKeyDefaultIv(byte[] byteStream, byte[] iv)
		{
			try
			{
				string tempIv = this.defaultIv;
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateEncryptor(iv, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream;

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch ( Exception )
			{
			}
			return new byte[1];
		}

		/// <summary>
		/// Inverse of EncryptWithKeyDefaultIv; same key argument and defaultIv are needed to
		/// recover the data.
		/// </summary>
		public byte[] DecryptWithKeyDefaultIv(MemoryStream byteStream, byte[] iv)
		{
			try
			{
				string tempIv = this.defaultIv;
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateDecryptor(iv, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream.ToArray();

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();

				byte[] ret = ms.ToArray();

				ms.Close();
				css.Close();

				return ret;
			}
			catch (Exception)
			{
			}
			return new byte[1];
		}

		/// <summary>
		/// Like Decrypt but returns the plaintext MemoryStream itself, or null on any exception.
		/// </summary>
		public MemoryStream DecryptToStream(MemoryStream byteStream, bool bImei)
		{
			try
			{
				string tempKey = this.defaultKey;
				string tempIv = this.defaultIv;
				if (bImei)
				{
					tempKey = this.deviceKey;
					tempIv = this.deviceIv;
				}
				byte[] bKey = new byte[tempKey.Length];
				int i = 0;
				for (i = 0; i < tempKey.Length; i++)
				{
					bKey[i] = Convert.ToByte(tempKey[i]);
				}
				byte[] bIv = new byte[tempIv.Length];
				int j = 0;
				for (j = 0; j < tempIv.Length; j++)
				{
					bIv[j] = Convert.ToByte(tempIv[j]);
				}

				SymmetricAlgorithm aes = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.f8LPn9SxS();
				aes.Mode = CipherMode.CBC;
				ICryptoTransform ct = aes.CreateDecryptor(bKey, bIv);
				MemoryStream ms = new MemoryStream();
				CryptoStream css = new CryptoStream(ms, ct, CryptoStreamMode.Write);

				byte[] desKey = byteStream.ToArray();

				css.Write(desKey, 0, desKey.Length);
				css.FlushFinalBlock();
				// The stream is closed before it is returned; MemoryStream.ToArray still works
				// after Close, while Read, Write and Position do not.
				ms.Close();
				css.Close();

				return ms;
			}
			catch (Exception)
			{
			}
			return null;
		}
		#endregion

		#region 获取硬件信息
		/// <summary>
		/// Builds a hardware summary from WMI and returns it serialized through a StreamWriter.
		/// Each class contributes at most one record, because every loop breaks after its first
		/// instance; an empty class adds none.
		/// </summary>
		public byte[] CollectHardwareInfo()
		{
			a5VoDDvLrppUdj9tqf hwSum = new a5VoDDvLrppUdj9tqf();
			// Win32_LogicalDisk: the first enumerated disk is stored under the name Disk_C with
			// SerialNumber, VolumeSerialNumber and Size.
			ManagementClass mc = new ManagementClass("Win32_LogicalDisk");

			ManagementObjectCollection logincpu = mc.GetInstances();
			foreach (ManagementObject mbo in logincpu)
			{
				u12Clgj73xSPVDie4B hw = new u12Clgj73xSPVDie4B("Disk_C");

				// A null WMI property is stored as an empty string, so every record always carries
				// the same field names.
				if (mbo.Properties["SerialNumber"].Value != null)
				{
					hw.seFWD8eLjJ("SerialNumber", mbo.Properties["SerialNumber"].Value.ToString(), "");
				}
				else
				{
					hw.seFWD8eLjJ("SerialNumber", "", "");
				}

				if (mbo.Properties["VolumeSerialNumber"].Value != null)
				{
					hw.seFWD8eLjJ("VolumeSerialNumber", mbo.Properties["VolumeSerialNumber"].Value.ToString(), "");
				}
				else
				{
					hw.seFWD8eLjJ("VolumeSerialNumber", "", "");
				}

				if (mbo.Properties["Size"].Value != null)
				{
					hw.seFWD8eLjJ("Size", mbo.Properties["Size"].Value.ToString(), "");
				}
				else
				{
					hw.seFWD8eLjJ("Size", "", "");
				}

				// ovJ93h1KIQ() gives the summary's collection; xO9WhaMqMn adds this record to it.
				hwSum.ovJ93h1KIQ().xO9WhaMqMn(hw);
				break;
			}

			// Win32_OperatingSystem contributes only SerialNumber, in a record named OS.
			mc = new ManagementClass("Win32_OperatingSystem");

			logincpu = mc.GetInstances();
			foreach (ManagementObject mbo in logincpu)
			{
				u12Clgj73xSPVDie4B bios = new u12Clgj73xSPVDie4B("OS");
				if (mbo.Properties["SerialNumber"].Value != null)
				{
					bios.seFWD8eLjJ("SerialNumber", mbo.Properties["SerialNumber"].Value.ToString(), "");
				}
				else
				{
					bios.seFWD8eLjJ("SerialNumber", "", "");
				}
				hwSum.ovJ93h1KIQ().xO9WhaMqMn(bios);
				break;
			}

			// Win32_BIOS gives SerialNumber, Manufacturer and ReleaseDate, in a record named BIOS.
			mc = new ManagementClass("Win32_BIOS");

			logincpu = mc.GetInstances();
			foreach (ManagementObject mbo in logincpu)
			{
				u12Clgj73xSPVDie4B bios = new u12Clgj73xSPVDie4B("BIOS");
				if (mbo.Properties["SerialNumber"].Value != null)
				{
					bios.seFWD8eLjJ("SerialNumber", mbo.Properties["SerialNumber"].Value.ToString(), "");
				}
				else
				{
					bios.seFWD8eLjJ("SerialNumber", "", "");
				}
				if (mbo.Properties["Manufacturer"].Value != null)
				{
					bios.seFWD8eLjJ("Manufacturer", mbo.Properties["Manufacturer"].Value.ToString(), "");
				}
				else
				{
					bios.seFWD8eLjJ("Manufacturer", "", "");
				}
				if (mbo.Properties["ReleaseDate"].Value != null)
				{
					bios.seFWD8eLjJ("ReleaseDate", mbo.Properties["ReleaseDate"].Value.ToString(), "");
				}
				else
				{
					bios.seFWD8eLjJ("ReleaseDate", "", "");
				}


				hwSum.ovJ93h1KIQ().xO9WhaMqMn(bios);
				break;
			}

			// BTslVFH5o9 writes the summary to the writer; the bytes are taken while both the
			// writer and the stream are still open.
			using (MemoryStream outputStream = new MemoryStream())
			{
				using (StreamWriter writer = new StreamWriter(outputStream))
				{
					hwSum.BTslVFH5o9(writer);
					return outputStream.ToArray();
				}
			}
		}
		#endregion

		#region 校验码

		/// <summary>
		/// Hashes the UTF-16LE bytes of dataStr with SHA-256 and passes the 32-byte digest to
		/// KwUJaSF5qi for its string form.
		/// </summary>
		public static string HashToHex(string dataStr)
		{
			byte[] buf = Encoding.Unicode.GetBytes(dataStr);

			HashAlgorithm md5 = null;

			// If SHA256CryptoServiceProvider cannot be created, SHA256.Create() is used; both give
			// the same digest for the same input.
			try
			{
				md5 = new SHA256CryptoServiceProvider();
			}
			catch
			{
				md5 = SHA256.Create();
			}

			byte[] MD5Hash = md5.ComputeHash(buf);
			return KwUJaSF5qi(MD5Hash);
		}

		/// <summary>
		/// Same digest as HashToHex, returned as the raw 32 bytes.
		/// </summary>
		public static byte[] HashBytes(string dataStr)
		{
			byte[] buf = Encoding.Unicode.GetBytes(dataStr);

			HashAlgorithm md5 = null;

			try
			{
				md5 = new SHA256CryptoServiceProvider();
			}
			catch
			{
				md5 = SHA256.Create();
			}

			byte[] MD5Hash = md5.ComputeHash(buf);
			return MD5Hash;
		}

		/// <summary>
		/// Reverses the whole UTF-16LE buffer before hashing, so the digest differs from HashBytes
		/// for the same string.
		/// </summary>
		public static byte[] HashReversedBytes(string dataStr)
		{
			byte[] buf = Encoding.Unicode.GetBytes(dataStr);
			// e.g. "A" encodes as 41 00 and is hashed as 00 41; the reversal acts on bytes, not
			// characters.
			Array.Reverse(buf);

			HashAlgorithm md5 = null;

			try
			{
				md5 = new SHA256CryptoServiceProvider();
			}
			catch
			{
				md5 = SHA256.Create();
			}
			byte[] MD5Hash = md5.ComputeHash(buf);
			return MD5Hash;
		}

		/// <summary>
		/// Same SHA-256 digest as HashBytes, Base64-encoded; 32 bytes always give a 44-character
		/// string ending in one '='.
		/// </summary>
		public static string HashToBase64(string dataStr)
		{
			byte[] buf = Encoding.Unicode.GetBytes(dataStr);

			HashAlgorithm md5 = null;

			try
			{
				md5 = new SHA256CryptoServiceProvider();
			}
			catch
			{
				md5 = SHA256.Create();
			}

			byte[] MD5Hash = md5.ComputeHash(buf);
			return Convert.ToBase64String(MD5Hash);
		}
		#endregion

		#region 重载Stream工具
		/// <summary>
		/// Gets a summary from qJBJq60msy, turns it into bytes with FatM56kFlsmsGgdOq7.Gbye6Pp8NU
		/// and writes them unencrypted to fileName.
		/// </summary>
		public static void SaveHardwareInfo(string fileName)
		{
			a5VoDDvLrppUdj9tqf hwSum = qJBJq60msy();
			byte[] aaa = FatM56kFlsmsGgdOq7.Gbye6Pp8NU(hwSum);
			// FileMode.Create replaces any existing file with the new bytes.
			FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
			fs.Write(aaa, 0, aaa.Length);
			fs.Close();
		}
		#endregion
		
		#endregion
	}
}
