using System;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Contains current culture settings.
  /// </summary>
  [ProtoContract()]
  public class CultureOptions
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureOptions"/> class.
    /// </summary>
    public CultureOptions() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureOptions"/> class.
    /// </summary>
    /// <param name="init">if set to <c>true</c> initialize all members.</param>
    public CultureOptions(bool init)
    {
      if (init)
      {
        // Resetting first makes the stored culture the default one rather than any culture that
        // was set earlier.
        ResourceHelperBase.ClearCulture();
        Culture = ResourceHelperBase.Culture.ToString();
      }
    }

    #endregion Constructors

    #region Fields

    /// <summary>
    /// The culture.
    /// </summary>
    [ProtoMember(1)]
    private String culture;

    #endregion Fields

    #region Properties

    /// <summary>
    /// Gets or sets the culture.
    /// </summary>
    /// <value>
    /// The culture.
    /// </value>
    public String Culture
    {
      // A missing culture reads as an empty string, not null.
      get { return culture ?? (culture = String.Empty); }
      set { culture = value; }
    }

    #endregion Properties
  }
}
