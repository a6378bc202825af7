namespace LANTAREL;

/// <summary>
/// UI Constants.
/// </summary>
public struct Constants
{
    /// <summary>Help area width.</summary>
    public const int HELP_AREA_WIDTH = 350;
    
    /// <summary>Window default width.</summary>
    public const int WINDOW_DEFAULT_WIDTH = 1400;
    
    /// <summary>Window minimum width.</summary>
    public const int WINDOW_MINIMUM_WIDTH = 1024;
    
    /// <summary>Window default height.</summary>
    public const int WINDOW_DEFAULT_HEIGHT = 850;
    
    /// <summary>Window minimum height.</summary>
    public const int WINDOW_MINIMUM_HEIGHT = 768;
    
    /// <summary>Index content help (html) file ID.</summary>
    public const string HELP_INDEX_CONTENT_ID = "brivevik.html";
}
