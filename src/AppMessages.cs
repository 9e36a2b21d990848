/// <summary>
/// Names shared by every form: the caption of the message boxes and the help file.
/// </summary>
public static class AppMessages
{
    public static string AppName = "Akuntansi";

    /// <summary>
    /// The help file's name; MainForm2 puts the start-up folder in front of it.
    /// </summary>
    public static string BasePath = "Akuntansi.chm";
}
