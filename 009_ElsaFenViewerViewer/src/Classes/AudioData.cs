/*
 * Holds two integer audio identifiers and a start and end index.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public struct AudioData
    {
        public int AudioBuffer;
        public uint AudioSource;
        public int StartIndex;
        public int EndIndex;
    }
}
