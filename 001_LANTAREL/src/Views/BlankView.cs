using LANTAREL.Views.Base;

namespace LANTAREL.Views;

/// <summary>
/// BlankView - an empty content area.
/// </summary>
internal class BlankView : AreaViewBase
{
}
