using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// step delegate for progress form, will be invoked after loading was done
    /// </summary>
    /// <param name="currentItemText">current item</param>
    public delegate void StepDelegate(string currentItemText);

    /// <summary>
    /// progress form interface with basic methods
    /// </summary>
    public interface IProgressForm : IDisposable
    {
        /// <summary>
        /// Gets/sets the description of progress operation
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets weather form is visible or not
        /// </summary>
        bool Visible { get; }

        /// <summary>
        /// Intializes progress with step count and text, returns callback delegate to update progress
        /// </summary>
        /// <param name="stepCount">: count of steps to expect</param>
        StepDelegate InitProgress(int stepCount);

        /// <summary>
        /// Intializes progress with step count and text, returns callback delegate to update progress
        /// </summary>
        /// <param name="stepCount">: count of steps to expect</param>
        /// <params name="hide">: hide label</params>
        StepDelegate InitProgress(int stepCount, bool hide);

        /// <summary>
        /// Init progress with indeterminate progress bar
        /// </summary>
        /// <param name="text">: text to display</param>
        void InitIndeterminate(string text);

        /// <summary>
        /// bring to front
        /// </summary>
        void BringToFront();

        /// <summary>
        /// Hides the form
        /// </summary>
        void Hide();
    }
}
