// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : OptionUpdateIntervalCombo.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using ElsaFen.LibInternal.Basics.Enumerations;

    /// <summary>
    /// One entry of the update check interval selection: the interval and its translated name.
    /// </summary>
    public class OptionUpdateIntervalCombo
    {
        /// <summary>
        /// Gets or sets the interval.
        /// </summary>
        public CheckForUpdatesInterval Interval { get; set; }

        /// <summary>
        /// Gets or sets the translated name.
        /// </summary>
        public string Name { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return this.Name;
        }
    }
}
