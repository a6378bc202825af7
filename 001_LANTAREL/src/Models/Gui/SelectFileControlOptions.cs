namespace LANTAREL.Models.Gui;

/// <summary>
/// What a SelectFileControl picks: a file, with the picker's options, or a folder.
/// </summary>
public class SelectFileControlOptions
{
    public enum Types
    {
        Filepicker,
        Folderpicker,
    }

    public Types Type { get; set; }
    public PickOptions? Options { get; set; }
}
