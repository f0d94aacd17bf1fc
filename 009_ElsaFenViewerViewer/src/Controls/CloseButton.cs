/*
 * A button that derives from SvgButton and adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Controls
{
    public class CloseButton : SvgButton
    {
        public CloseButton()
        {
        }

    }



}
