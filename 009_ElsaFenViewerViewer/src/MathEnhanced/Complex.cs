namespace ElsaFen.Viewer.Viewer.MathEnhanced
{
    /// <summary>
    /// A single-precision complex number whose parts can be written in place, as the FFT works on
    /// arrays of them (a new array holds zeros).
    /// </summary>
    public struct Complex
    {
        public float Real;

        public float Imag;

        public Complex(float real, float imag)
        {
            Real = real;
            Imag = imag;
        }

        public static Complex operator +(Complex a, Complex b) => new Complex(a.Real + b.Real, a.Imag + b.Imag);

        public static Complex operator -(Complex a, Complex b) => new Complex(a.Real - b.Real, a.Imag - b.Imag);

        public static Complex operator *(Complex a, Complex b) =>
            new Complex(a.Real * b.Real - a.Imag * b.Imag, a.Real * b.Imag + a.Imag * b.Real);

        public override string ToString() => $"({Real}, {Imag})";
    }
}
