namespace ElsaFen.Viewer.Viewer.Classes
{
    // Delegates
    public delegate string TranslateDelegate();
}
