namespace ElsaFen.Viewer.Viewer.Structs
{
    /// <summary>
    /// Which axes are scaled logarithmically.
    /// </summary>
    public struct Logarithm
    {
        /// <summary>
        /// Sets all three axes alike.
        /// </summary>
        public Logarithm(bool all)
        {
            X = all;
            Y = all;
            Z = all;
        }

        public bool X { get; set; }

        public bool Y { get; set; }

        public bool Z { get; set; }
    }
}
