/*
 * Builds a single-row grid that places a row model's children side by side, one column per child,
 * and shows that grid as the control's content. Each column's width comes from the child's
 * dimensions before CreateControls fills the grid, and PrepareEvents passes on to the grid.
 */
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;

using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls.Gui
{
    internal class RowControl : GuiControlBase
    {
        private readonly Grid _content;

        public RowControl(GuiRowModel gui, DeviceModel device)
            : base(gui)
        {
            this._content = new()
            {
                RowDefinitions =
                [
                    new()
                    {
                        // A single Auto row lets the row's height follow its content.
                        Height = GridLength.Auto
                    }
                ],
                ColumnSpacing = GuiControlBase.RasterSize(gui.Spacing, true, -1)
            };

            this.SetDimensions(gui);

            if (gui.Children.Count > 0)
            {
                foreach (GuiModelBase child in gui.Children)
                {
                    // Width defaults to Auto, so a child without dimensions or with Width 0 takes
                    // only the space it needs. For example, widths 2, -1 and 0 give a fixed raster
                    // column, a star column sharing the leftover space, and an Auto column.
                    ColumnDefinition columnDefinition = new()
                    {
                        Width = new GridLength(0, GridUnitType.Auto)
                    };

                    if (child is IGuiDimensions dimensions)
                    {
                        if (dimensions.Width > 0)
                        {
                            columnDefinition.Width = new GridLength(GuiControlBase.RasterSize(dimensions.Width, true));
                        }
                        else if (dimensions.Width < 0)
                        {
                            columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                        }
                    }

                    // Columns are added in child order, so there is one column for each child
                    // passed to CreateControls below.
                    this._content.ColumnDefinitions.Add(columnDefinition);
                }

                GuiControlBase.CreateControls(this._content, GuiModelBase.CallbackOptions.AddressChange, gui.Children, device);
            }

            this.Content = this._content;
        }

        internal override void PrepareEvents()
        {
            this._content.PrepareEvents();
        }
    }
}
