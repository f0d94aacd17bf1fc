/*
 * Parses a container file laid out as a 4-byte magic, a 16-byte keystore version, a 16-byte
 * initial vector, the payload, an XML header, a 256-byte signature, an 8-byte length and the magic
 * again. The constructor parses the fixed fields and the XML header once, sets Valid when both
 * magics match the ident and the header has a hash, and keeps only the payload size and file name.
 * Each Payload access then reopens the file and reads the payload at the offsets found while
 * parsing.
 */
using System;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer {
    public class CryptedDataContainer {
        private const int MagicSize = 4;
        private const int KeystoreVersionSize = 16;
        private const int InitialVectorSize = 16;
        private const int SignatureSize = 256;
        private const int BinaryContentSizeSize = 8;

        private bool fileRead;
        private readonly IMessageLogger logger;
        private string fileName;

        private long binarySize;
        private byte[] payload;

        /// <summary>
        /// Read runs here, so a missing or unreadable file yields an object with Valid false rather
        /// than an exception.
        /// </summary>
        public CryptedDataContainer(string fileName, string ident, IMessageLogger logger) {
            this.fileName = fileName;
            this.logger = logger;
            FilesAndFolders = new FilesAndFolders ();
            XmlHeader = new FirmwareInfo();
            fileRead = Read(fileName, ident);
        }

        public string Magic { get; private set; }

        public string FileName => fileName;

        /// <summary>
        /// Every get reopens the file; if parsing did not succeed, it returns whatever payload
        /// already holds, which starts as null.
        /// </summary>
        public byte[] Payload {
            get {
                LoadPayload();
                return payload;
            }
        }

        public bool Valid { get; protected set; }

        public FirmwareInfo XmlHeader { get; protected set; }

        public string KeyStoreVersion { get; private set; }

        public bool IsPasswordProtected => XmlHeader.PasswordProtected;

        public string DeviceSerialNumber {
            get {
                // A null header or an empty serial both give an empty string.
                if(!string.IsNullOrEmpty(XmlHeader?.SerialNumber))
                    return XmlHeader?.SerialNumber;

                return string.Empty;
            }
        }

        [CLSCompliant(false)]
        protected IFilesAndFolders FilesAndFolders { get; set; }

        /// <summary>
        /// Only a file that exists is opened; on a missing file Valid keeps its previous value.
        /// </summary>
        protected bool Read(string file, string ident) {
            if(File.Exists(file)) {
                fileName = file;
                try {
                    using(FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                        return ReadFromStream(fs, ident);
                    }
                }
                catch(Exception e) {
                    logger.LogEx("Cannot access file: " + fileName, e);
                    return false;
                }
            }

            return false;
        }

        protected bool ReadFromStream(Stream stream, string ident) {
            try {
                // A stream shorter than one magic is rejected without touching Valid.
                if(stream.Length < MagicSize)
                    return false;

                // first we read the magic
                var header = new byte[KeystoreVersionSize];
                // The 16-byte buffer is large enough for the magic, the version and the 8-byte
                // length, so it is reused for each of them.
                stream.Position = 0;

                stream.Read(header, 0, MagicSize);

                var magic = Encoding.UTF8.GetString(header, 0, MagicSize);

                Valid = magic.Equals(ident, StringComparison.InvariantCultureIgnoreCase);

                if(Valid) {
                    // First we read the version of the Keystore
                    stream.Read(header, 0, KeystoreVersionSize);

                    KeyStoreVersion = Encoding.Default.GetString(header, 0, KeystoreVersionSize);

                    // read the Initial vector
                    var initialVector = new byte[InitialVectorSize];
                    stream.Read(initialVector, 0, initialVector.Length);

                    // read signature
                    var sig = new byte[SignatureSize];
                    // The trailer sits at the end: for a 1000-byte file the signature starts at
                    // 1000 - 256 - 4 - 8 = 732, followed by the length and the closing magic.
                    stream.Position = stream.Length - SignatureSize - MagicSize - BinaryContentSizeSize;
                    stream.Read(sig, 0, sig.Length);

                    // read binary file size
                    stream.Read(header, 0, BinaryContentSizeSize);
                    // The stored length counts the version and initial vector too, so a stored 532
                    // gives a payload of 532 - 16 - 16 = 500 bytes.
                    binarySize = BitConverter.ToInt64(header, 0) - KeystoreVersionSize - InitialVectorSize;

                    // read magic again for confirmation
                    stream.Read(header, 0, MagicSize);
                    var magicAfter = Encoding.UTF8.GetString(header, 0, MagicSize);
                    // A closing magic that differs from the opening one marks the file invalid,
                    // though the XML header is still read below.
                    Valid = magic.Equals(magicAfter, StringComparison.InvariantCultureIgnoreCase);

                    if(Valid) Magic = magicAfter;

                    // The XML header fills the gap between the payload and the signature: 1000 - 4
                    // - 16 - 16 - 500 - 4 - 8 - 256 = 196 bytes, starting at 536 and ending at
                    // 732.
                    header = new byte[(stream.Length - MagicSize) - KeystoreVersionSize - InitialVectorSize - binarySize -
                                      MagicSize - BinaryContentSizeSize - SignatureSize];
                    stream.Position = MagicSize + KeystoreVersionSize + InitialVectorSize + binarySize;
                    stream.Read(header, 0, header.Length);

                    XmlHeader ??= new FirmwareInfo();
                    XmlHeader.FromXml(Encoding.UTF8.GetString(header, 0, header.Length));

                    // A header without a hash makes the container invalid even when both magics
                    // match.
                    Valid = Valid && !string.IsNullOrWhiteSpace(XmlHeader.Hash);
                }

                // The payload is read later from the file this header came from, so a file
                // stream's file becomes the container's file; another stream leaves none to read.
                if(stream is FileStream file) fileName = file.Name;
                fileRead = Valid && stream is FileStream;
                return Valid;
            }
            catch(Exception e) {
                logger.LogEx(e.Message, e, false);
                // Any failure while parsing also clears fileRead, so Payload will not try to read
                // from the file.
                Valid = fileRead = false;
                return Valid;
            }
        }

        private void LoadPayload() {
            try {
                if(!fileRead)
                    return;

                using(FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                    payload = new byte[binarySize];
                    // The payload starts right after the opening magic, version and initial
                    // vector, at offset 36, and binarySize bytes are read from there.
                    fs.Position = MagicSize + KeystoreVersionSize + InitialVectorSize;
                    fs.Read(payload, 0, payload.Length);
                }
            }
            catch(Exception e) {
                logger.LogEx(e.Message, e, false);
                throw;
            }
        }
    }
}
