/*
 * Holds an advice kind and a numeric value, and turns that value into an x position that callers
 * read back through Position. Drawing the icon is handed to the shared DX renderer at a coordinate
 * the caller supplies.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
  using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

  using ElsaFen.Viewer.Viewer.Interfaces;

  using SharpDX;

  public class AdviceIcon
  {
    #region Properties

    public AdviceType Advice { get; set; }

    public double Value { get; set; }

    public Vector3 Position
    {
      get { return position; }
    }

    #endregion

    #region Fields

    private Vector3 position;

    #endregion

    #region Methods

    /// <summary>
    /// Normalizes Value against minimum and stores the result as X, with Y and Z left at zero. On a
    /// linear scale it computes (Value - minimum) * normalizeFactor. For example, Value 5, minimum
    /// 1 and factor 0.5 give X = 2. On a logarithmic scale the same difference is taken between
    /// ViewerMath.LogScale of both numbers.
    /// </summary>
    public void PrepareVector(double minimum, bool logarithmicScale, double normalizeFactor,
                              ICoordinateSystemBase coordinateSystem, int offset)
    {
      position = Vector3.Zero;
      double xValue;

      if (logarithmicScale)
      {
        if (Value == 0)
        {
          position.X = float.Epsilon;
        }

        double minimumTemp = ViewerMath.LogScale(minimum);
        xValue = (ViewerMath.LogScale(Value) - minimumTemp) * normalizeFactor;
      }
      else
      {
        xValue = (Value - minimum) * normalizeFactor;
      }

      position.X = (float)xValue;
    }

    /// <summary>
    ///   This method is for rendering an icon.
    /// </summary>
    /// <param name="coord">The coordinate, where the icon should be rendered.</param>
    /// <param name="icon">The icon, that should be rendered.</param>
    public void Render(Vector3 coord, LargeIcons icon)
    {
      // Draws at scale 1 through the shared DX instance. The stored Position is not used here.
      DX.Instance.DrawLargeIcon(icon, coord, 1);
    }

    #endregion
  }
}
