/*
 * Lays out a GuiFlexboxModel's child controls in a wrapping FlexLayout, so children flow onto a
 * new line when a row is full. The model's dimensions are applied through SetDimensions.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using LANTAREL.Extensions;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Gui;

namespace LANTAREL.Controls.Gui;

internal class FlexboxControl : Base.GuiControlBase
{
	#region Komponenten

	readonly FlexLayout _content;

	#endregion
	#region Konstruktor

	public FlexboxControl(GuiFlexboxModel gui, DeviceModel device)
		: base(gui)
	{
		// Erstellen...
		_content = new FlexLayout
		{
			Wrap = FlexWrap.Wrap
		};

		// ..., die Ausrichtung festlegen...
		SetDimensions(gui);

		// ...und die Kindelemente eintragen
		if (gui.Children.Count > 0)
		{
			// Children are built with the Padding callback option, whereas the fieldset passes
			// Nothing.
			CreateControls(_content, GuiModelBase.CallbackOptions.Padding, gui.Children, device);
		}

		Content = _content;
	}

	#endregion
	#region Methoden

	internal override void PrepareEvents()
	{
		// Alle Ereignisbuttons vorbereiten
		_content.PrepareEvents();
	}

	#endregion
}
