/*
 * Case status open, closed or pending. The JSON converter attribute receives Open, the member with
 * value 0, as its argument.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultJsonConverter), CaseState.Open)]
    public enum CaseState
    {
        [Translator("ViewerCaseOpen")]          Open, 
        [Translator("ViewerCaseClosed")]        Closed, 
        [Translator("ViewerCasePending")]       Pending, 
    }
}
