namespace ElsaFen.LibInternal.Tools.RtfDocuments
{
    #region Used Directives

    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Security.Cryptography;

    #endregion

    /// <summary>
    /// The picture must be prepared for insertion int the document.
    /// </summary>
    public class PngImage
    {
        private byte[] imageBytes;

        /// <summary>
        /// An empty string marks "not yet computed" for the lazy HexData getter.
        /// </summary>
        private string hexData = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="PngImage"/> class. 
        /// </summary>
        /// <param name="image">
        /// The image to Insert.
        /// </param>
        public PngImage(Image image)
        {
            // The image bytes are encoded before the size is read, so a null image throws
            // ArgumentNullException in ToStream before Width is touched.
            this.ToStream(image);
            this.Width = image.Width;
            this.Height = image.Height;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PngImage"/> class.
        /// </summary>
        /// <param name="image">
        /// The image to Insert.
        /// </param>
        /// <param name="width">
        /// The Scale Width.
        /// </param>
        /// <param name="height">
        /// The Scale Height.
        /// </param>
        /// <param name="keepAspectRatio">
        /// If you want to keep the picture in his Aspect Ratio.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If Bitmap can't be null.
        /// </exception>
        public PngImage(Image image, int width, int height, bool keepAspectRatio)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }

            this.ToStream(image);

            if (keepAspectRatio)
            {
                // Scales to the given width first. If the height then exceeds the limit, it scales
                // to the height instead. For example, 400x200 into 100x30: h = 50 > 30, so w =
                // 400*30/200 = 60 and h = 30. Integer math truncates, and an image with zero width
                // or height divides by zero.
                int h = image.Height * width / image.Width;
                int w = width;

                if (h > height)
                {
                    w = image.Width * height / image.Height;
                    h = height;
                }

                this.Width = w;
                this.Height = h;
            }
            else
            {
                this.Width = width;
                this.Height = height;
            }
        }

        /// <summary>
        /// Gets the Width of the Picture
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Gets the Height of the Picture
        /// </summary>
        public int Height { get; }

        /// <summary>
        /// Gets the Hash Sum that distinguishes it from other graphics. 
        /// If it is a Double picture, it has only saved it once.
        /// </summary>
        public string Hash { get; private set; }

        /// <summary>
        /// Gets the Hex Data of the Image.
        /// </summary>
        public string HexData
        {
            get
            {
                if (this.hexData.Equals(string.Empty))
                {
                    // Produces uppercase hex with two characters per byte, such as "89504E47…",
                    // once the dashes are removed.
                    this.hexData = BitConverter.ToString(this.imageBytes);
                    this.hexData = this.hexData.Replace("-", string.Empty);
                }

                return this.hexData;
            }
        }

        /// <summary>
        /// Gets the decoded Data of the MemoryStream to an Image.
        /// </summary>
        public Bitmap DecodedImage
        {
            get
            {
                Bitmap imx;

                // Returns a new Bitmap on each read; the caller owns it and should dispose it.
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(this.imageBytes, 0, this.imageBytes.Length);
                    ms.Seek(0, SeekOrigin.Begin);
                    using (Image img = Image.FromStream(ms))
                    {
                        imx = new Bitmap(img);
                    }
                }

                return imx;
            }
        }

        /// <summary>
        /// Converted Image to an Stream
        /// </summary>
        /// <param name="image">
        /// The Image that should converted.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// The image parameter can not be null
        /// </exception>
        private void ToStream(Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
#pragma warning disable SA1312

            using (MemoryStream stream = new MemoryStream())
#pragma warning restore SA1312
            {
                // zu Stream konvertieren
                image.Save(stream, ImageFormat.Png);
                stream.Seek(0, SeekOrigin.Begin);
                // ToArray copies the whole buffer no matter where the position is, so the Seek
                // above does not affect the bytes taken.
                this.imageBytes = stream.ToArray();
                // The hash covers the encoded PNG bytes, so identical images give the same value,
                // which lets a picture that appears twice be stored once.
                this.Hash = this.MakeMd5();
            }
        }

        /// <summary>
        /// Create MD5 Hash for Hash Property.
        /// </summary>
        /// <returns>
        /// MD5 Signature
        /// </returns>
        private string MakeMd5()
        {
            using (MD5CryptoServiceProvider check = new MD5CryptoServiceProvider())
            {
                byte[] hash = check.ComputeHash(this.imageBytes);

                var returnValue = new System.Text.StringBuilder();

                for (int i = 0; i < hash.Length; i++)
                {
                    // Each byte becomes two uppercase hex digits, giving a 32-character string for
                    // an MD5 hash.
                    returnValue.Append(hash[i].ToString("X2"));
                }

                return returnValue.ToString();
            }
        }
    }
}
