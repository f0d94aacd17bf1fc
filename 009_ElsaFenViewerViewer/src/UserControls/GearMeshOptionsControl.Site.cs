namespace ElsaFen.Viewer.Viewer.UserControls {
}
