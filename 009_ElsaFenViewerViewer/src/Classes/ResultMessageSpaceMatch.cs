/*
 * Plain holder of six string values for one match result; nothing here parses, validates or fills
 * them.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ResultMessageSpaceMatch
    {
        public string Component { get; set; }
        public string Device { get; set; }
        public string Configuration { get; set; }
        public string Time { get; set; }
        public string Sensor { get; set; }
        public string Harmonics { get; set; }

    }
}
