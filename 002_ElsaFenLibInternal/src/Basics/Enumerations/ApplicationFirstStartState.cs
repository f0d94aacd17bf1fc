/*
 * States of the first-start dialog flow. Members take implicit values 0 to 4.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ApplicationFirstStartState
    {
        Undefined,        
        OkClicked,
        MessageDialogCancelClicked,
        MessageDialogOkClicked,
        InvalidState
    }
}
