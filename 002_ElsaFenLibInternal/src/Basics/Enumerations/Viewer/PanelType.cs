/*
 * Panel layout direction: Row = 0 and Column = 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum PanelType
    {
        Row,
        Column
    }
}
