namespace Exos
{
    /// <summary>
    /// The dialogs SystemInfo.ShowMessage shows, by name.
    /// </summary>
    public enum EnMsg { Error, Exclamation, Information, Question, Warning }

    /// <summary>
    /// The addresses SystemInfo.CURLWebRun opens, by name.
    /// </summary>
    public enum EnURL { torvirix }
}
