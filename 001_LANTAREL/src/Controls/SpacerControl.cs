/*
 * Fills a layout slot with a BindingView built from the spacer model's binding, sized from the
 * same model by SetDimensions.
 */
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Views;
using GARRIRIA.Models.Gui;

namespace LANTAREL.Controls {

    internal class SpacerControl : GuiControlBase {

        private readonly BindingView _container;

        public SpacerControl(GuiSpacerModel gui) : base(gui) {
            _container = new BindingView(gui.Binding, 40);
            SetDimensions(gui);
            Content = _container;
        }
    }
}
