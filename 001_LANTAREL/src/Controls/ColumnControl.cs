using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls;

/// <summary>
/// Summary Column control.
/// </summary>
/// <seealso cref="LANTAREL.Controls.Gui.Base.GuiControlBase" />
internal class ColumnControl
  : GuiControlBase
{
  /// <summary>
  /// The content.
  /// </summary>
  private readonly Microsoft.Maui.Controls.Grid _content;

  /// <summary>
  /// The children.
  /// </summary>
  private readonly Microsoft.Maui.Controls.StackLayout? _children;

  /// <summary>
  /// Initializes a new instance of the <see cref="ColumnControl"/> class.
  /// </summary>
  /// <param name="gui">The GUI object.</param>
  /// <param name="device">The device object model.</param>
  public ColumnControl(GuiColumnModel gui, DeviceModel device)
    : base(gui)
  {
    // One star row and one star column, so the child stack fills the whole grid cell.
    _content = new Microsoft.Maui.Controls.Grid()
    {
      ColumnDefinitions =
        new Microsoft.Maui.Controls.ColumnDefinitionCollection
        {
          new() { Width = Microsoft.Maui.GridLength.Star }
        },
      RowDefinitions =
        new Microsoft.Maui.Controls.RowDefinitionCollection
        {
          new() { Height = Microsoft.Maui.GridLength.Star }
        },
    };
    SetDimensions(gui);

    // With no children no stack is created, _children stays null and the grid is shown empty.
    if (gui.Children.Count > 0)
    {
      _children = new Microsoft.Maui.Controls.StackLayout
      {
        Orientation = Microsoft.Maui.Controls.StackOrientation.Vertical,
        VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center
      };
      // The gap between children comes from the model's Spacing through RasterSize.
      _children.Spacing = RasterSize(gui.Spacing, true, -1d);

      CreateControls(_children, GuiModelBase.CallbackOptions.None, gui.Children, device);
      _content.Add(_children);
    }

    Content = _content;
  }

  /// <summary>
  /// Prepares the control before it's shown.
  ///
  /// Calls PrepareEvents for its children.
  /// </summary>
  internal override void PrepareEvents()
  {
    // The null check covers columns built without children, which have no stack.
    _children?.PrepareEvents();
  }
}
