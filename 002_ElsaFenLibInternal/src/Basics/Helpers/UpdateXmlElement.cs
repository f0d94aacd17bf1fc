/*
 * Holds one product entry for an update check: version, digits, download path, name and GUID.
 * String constants give the element names used to read such entries. Setting ProductGuid
 * normalizes the text and parses it into ProdGuid.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class UpdateXmlElement
  {
    public const string ConstBuild = "build";
    public const string ConstDownloadpath = "downloadpath";
    public const string ConstGuid = "guid";
    public const string ConstMajor = "major";
    public const string ConstMinor = "minor";
    public const string ConstProduct = "product";
    public const string ConstProductname = "productname";
    public const string ConstProductversion = "productversion";
    public const string ConstRelease = "release";
    public const string ConstVdigits = "vdigits";
    private string productGuid;

    /// <summary>
    /// Filled from the vdigits element when an entry is read.
    /// </summary>
    public int Digits { get; set; }

    public string DownloadPath { get; set; }

    /// <summary>
    /// Set only through the ProductGuid setter.
    /// </summary>
    public Guid ProdGuid { get; private set; }

    public string ProductGuid
    {
      get
      {
        return productGuid;
      }

      // A braced, upper-case GUID string is stored in lower case without braces and then parsed. A
      // null value throws at ToLower, and text that is not a GUID throws FormatException from the
      // Guid constructor.
      set
      {
        productGuid = value.ToLower();
        productGuid = productGuid.Replace("{", string.Empty);
        productGuid = productGuid.Replace("}", string.Empty);
        ProdGuid = new Guid(productGuid);
      }
    }

    public string ProductName { get; set; }

    public Version ProductVersion { get; set; }
  }
}
