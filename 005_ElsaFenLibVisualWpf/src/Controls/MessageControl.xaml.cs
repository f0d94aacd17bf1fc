// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : MessageControl.xaml.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// The view of a message box; its data context is a MessageContent.
    /// </summary>
    public partial class MessageControl : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MessageControl" /> class.
        /// </summary>
        public MessageControl()
        {
            this.InitializeComponent();
        }
    }
}
