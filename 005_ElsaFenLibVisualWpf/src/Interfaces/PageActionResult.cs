namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    /// <summary>
    /// Represens a method that is used to go to the next page of a wizard.
    /// The generic result can be used to parse more detailed information about previous actions.
    /// If the result is false, then the next action will not be executed.
    /// </summary>
    /// <param name="result">
    /// The result you wish to send to the next action execution as object instance.
    /// </param>
    public delegate void PageActionResult(object sender, object result);
}
