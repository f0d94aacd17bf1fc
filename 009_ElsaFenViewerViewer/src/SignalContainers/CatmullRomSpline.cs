/*
 * Interpolates between the middle two of four evenly spaced samples with cubic Hermite basis
 * functions, using half the neighbouring differences as tangents.
 */
namespace ElsaFen.Viewer.Viewer.SignalContainers
{
	public class CatmullRomSpline
	{
		private readonly double mY0;
		private readonly double mY1;
		private readonly double mM0;
		private readonly double mM1;

		/// <summary>
		/// Needs at least four values: segment ends are yValues[1] and [2], and tangents come from
		/// [0]–[2] and [1]–[3].
		/// </summary>
		public CatmullRomSpline(double[] yValues)
		{
			mY0 = yValues[1];
			mY1 = yValues[2];
			mM0 = (yValues[2] - yValues[0]) / 2;
			mM1 = (yValues[3] - yValues[1]) / 2;
		}

		public double Evaluate(double xValue)
		{
			return Evaluate( new[] { xValue } )[0];
		}

		public double[] Evaluate(double[] xValues)
		{
			var result = new double[xValues.Length];
			for (var i = 0; i < xValues.Length; i++)
			{
				var t = xValues[i];
				var t2 = t * t;
				var t3 = t2 * t;

				// CatmullRomSpline version
				var h00 = 2 * t3 - 3 * t2 + 1;
				var h10 = t3 - 2 * t2 + t;
				var h01 = 1 - h00;
				var h11 = t3 - t2;

				// t = 0 returns mY0 and t = 1 returns mY1.
				result[i] = h00 * mY0 + h01 * mY1 + h10 * mM0 + h11 * mM1;
			}

			return result;
		}
	}
}
