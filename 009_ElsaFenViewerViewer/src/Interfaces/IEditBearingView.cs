using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  /// <summary>
  /// Interface for a bearing editor view.
  /// </summary>
  public interface IEditBearingView
  {
    /// <summary>
    /// Is raised before a manufacturer is deleted; the deletion can be cancelled.
    /// </summary>
    event EventHandler<CancelEventArgs> BeforeDeleteManufacturer;

    /// <summary>
    /// Is raised if the user presses the cancel button on the editor view.
    /// </summary>
    event EventHandler CancelButtonClick;

    /// <summary>
    /// Is raised if the user presses the ok button on the editor view.
    /// </summary>
    event EventHandler OkButtonClick;

    /// <summary>
    /// Is raised if the user presses the verify button on the editor view.
    /// </summary>
    event EventHandler<CancelEventArgs> VerifyButtonClick;

    /// <summary>
    /// Gets or sets the object to edit.
    /// </summary>
    NhBearing Bearing { get; set; }

    /// <summary>
    /// Gets currently selected bearing manufacturer.
    /// </summary>
    string CurrentManufacturer { get; }

    /// <summary>
    /// Gets or sets available bearing manufacturers.
    /// </summary>
    List<NhBearingManufacturer> Manufacturers { get; set; }

    /// <summary>
    /// Gets or sets a spezific error message for bpfi property.
    /// </summary>
    string BpfiError { set; }

    /// <summary>
    /// Gets or sets a spezific error message for bpfo property.
    /// </summary>
    string BpfoError { set; }

    /// <summary>
    /// Gets or sets a spezific error message for bsf property.
    /// </summary>
    string BsfError { set; }

    /// <summary>
    /// Gets or sets a spezific error message for ftfi property.
    /// </summary>
    string FtfiError { set; }

    /// <summary>
    /// Gets or sets a spezific error message for ftfo property.
    /// </summary>
    string FtfoError { set; }

    /// <summary>
    /// Gets or sets a spezific error message for manufacturer property.
    /// </summary>
    string ManufacturerError { set; }

    /// <summary>
    /// Gets or sets a spezific error message for named property.
    /// </summary>
    string NameError { set; }

    /// <summary>
    /// Gets the original bearing name.
    /// </summary>
    string OrigianalBearingName { get; }

    /// <summary>
    /// Gets the original manufacturer name.
    /// </summary>
    string OrigianalBearingManufacturerName { get; }

    /// <summary>
    /// Resets all error messages.
    /// </summary>
    void ResetAllErrors();
  }
}
