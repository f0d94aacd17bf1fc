/*
 * Plain settings record for one trend: its GUID as a string, name, checked flag and width.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public class TrendConfigModel
    {
        #region Properties

        public string Guid { get; set; }
        public string Name { get; set; }
        public bool Checked { get; set; }
        public double Width { get; set; }

        #endregion
    }
}
