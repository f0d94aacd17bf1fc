namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The bearing tree of the favourites page: the bearing tree set up as favourites page, whose
    /// favourite button removes a bearing from the favourites.
    /// </summary>
    public class SelectFavoriteBearingFrequenciesTreeView : SelectBearingFrequenciesTreeView
    {
        public SelectFavoriteBearingFrequenciesTreeView()
        {
            IsFavouritePage = true;
        }
    }
}
