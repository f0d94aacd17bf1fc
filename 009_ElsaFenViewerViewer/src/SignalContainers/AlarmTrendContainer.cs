namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// Holds alarm trends.
    /// </summary>
    public class AlarmTrendContainer : TrendContainer
    {
        public override SignalContainerBase NewInstance()
        {
            return new AlarmTrendContainer();
        }
    }
}
