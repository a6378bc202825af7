/*
 * Shows a caption from resources, followed by a help button when the model carries a help context
 * id. The button runs the control's DoOpenHelpCommand with that id as its parameter. Dispose
 * releases the caption style and the button's command values.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Gui;

namespace LANTAREL.Controls.Gui;

internal class LabelControl : GuiControlBase
{
	#region Steuerelemente

	readonly HorizontalStackLayout _content;
	readonly Label _label;
	readonly ButtonControl _helpSymbol;

	#endregion
	#region Konstruktor

	public LabelControl(GuiLabelModel gui)
		: base(gui)
	{
		_label = new Label
		{
			Text = GetLabelFromRessource(gui.NameResourceId),
			HorizontalTextAlignment = TextAlignment.Start,
			VerticalTextAlignment = TextAlignment.Center,
			Style = AppStyles.LabelTextStyle
		};

		// The button is built and bound in every case but only added to the layout when a help
		// context exists. Dispose relies on it being non-null.
		_helpSymbol = new ButtonControl
		{
			Text = "\uE8FD",
			ToolTip = AppResources.help,
			FontFamily = "MaterialSymbols",
			FontSize = 18,
			WithBackground = false
		}
		.CenterVertical()
		.Height(24).Width(24)
		.Bind(ButtonControl.CommandProperty, getter: (LabelControl lc) => lc.DoOpenHelpCommand, mode: BindingMode.OneTime, source: this);

		// Ein Container, um die Label zu halten
		_content = new HorizontalStackLayout
		{
			Children = { _label }
		}
		.CenterVertical();

		// Wenn ein Hilfeartikel vorhanden ist, füge ein Symbol hinzu
		if (!string.IsNullOrEmpty(gui.HelpContextId))
		{
			_helpSymbol.CommandParameter = gui.HelpContextId;
			_content.Children.Add(_helpSymbol);
		}

		// Content einstellen
		Content = _content;

		SetDimensions(gui);
	}

	#endregion
	#region Hilfeaufruf

	bool _disposed;
	/// <summary>
	/// Repeated calls return early. Managed cleanup runs only when disposing is true, while the
	/// flag is set and the base is called either way.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (_disposed == true)
		{
			return;
		}

		if (disposing == true)
		{
			if (_label != null)
			{
				_label.Style = null;
			}
			_helpSymbol.ClearValue(ButtonControl.CommandProperty);
			_helpSymbol.ClearValue(ButtonControl.CommandParameterProperty);
		}

		_disposed = true;
		base.Dispose(disposing);
	}

	#endregion
}
