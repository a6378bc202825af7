/*
 * Builds a group box for a GuiFieldsetModel. The model's child controls go into a StackLayout.
 * Without a header resource, that layout sits in a plain Grid. With one, it sits in a framed Grid:
 * a Border plus a title Label that overlaps the Border's top edge. The frame's stroke, thickness
 * and title colour follow the control's bindable properties through one-way bindings. A second
 * constructor frames any view under a literal title instead of building children from a model.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Gui;
using System.Runtime.CompilerServices;


namespace LANTAREL.Controls.Gui;

internal class FieldsetControl : Base.GuiControlBase
{
	#region Eigenschaften

	/// <summary>
	/// All three properties default to TwoWay. The frame parts read them one-way in
	/// CreateFramedContent, so setting them after construction restyles an existing frame.
	/// </summary>
	public static readonly BindableProperty StrokeProperty =
	BindableProperty.Create(nameof(Stroke), typeof(Color), typeof(FieldsetControl), Colors.Black, BindingMode.TwoWay);

	public static readonly BindableProperty StrokeThicknessProperty =
	BindableProperty.Create(nameof(StrokeThickness), typeof(double), typeof(FieldsetControl), 1D, BindingMode.TwoWay);

	public static readonly BindableProperty TextColorProperty =
	BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(FieldsetControl), Colors.Black, BindingMode.TwoWay);

	public Color Stroke
	{
		get => (Color)GetValue(StrokeProperty);
		set => SetValue(StrokeProperty, value);
	}
	public double StrokeThickness
	{
		get => (double)GetValue(StrokeThicknessProperty);
		set => SetValue(StrokeThicknessProperty, value);
	}
	public Color TextColor
	{
		get => (Color)GetValue(TextColorProperty);
		set => SetValue(TextColorProperty, value);
	}

	#endregion
	#region Komponenten

	readonly Grid _content;

	#endregion
	#region Membervariablen

	const float FONT_SIZE = 14;
	/// <summary>
	/// Set in both constructors and used as the frame's content. PrepareEvents forwards to it.
	/// </summary>
	readonly StackLayout _children;

	#endregion
	#region Konstruktor

	public FieldsetControl(GuiFieldsetModel gui, DeviceModel device)
		: base(gui)
	{
		// Erstellen...
		_children = new StackLayout
		{
			Margin = new Thickness(0, string.IsNullOrEmpty(gui.NameResourceId) ? 0 : 7, 0, 0),
			Padding = new Thickness(10, 0, 10, 0)
		};

		// ...die Kindkontrollen
		if (gui.Children.Count > 0)
		{
			// Ist die erste Kindkontrolle ein Schalter?
			if (gui.Children[0].Type != GuiModelBase.ControlTypes.Switch)
			{
				// A StackLayout stacks vertically by default. So only a fieldset whose first child
				// is a Switch keeps a vertical column, and any other first child turns it into a
				// horizontal row.
				_children.Orientation = StackOrientation.Horizontal;
			}

			CreateControls(_children, GuiModelBase.CallbackOptions.Nothing, gui.Children, device);
		}

		// Soll ein Header angezeigt werden?
		if (string.IsNullOrEmpty(gui.NameResourceId))
		{
			// Einfache Version ohne Rahmen oder Header
			_content = new Grid()
			{
				Children = { _children}
			};
		}
		else
		{
			// Stil mit Rahmen und Header
			Style = AppStyles.FieldsetStyle;

			// The model's Paddings go to the Border, not to the StackLayout, which keeps its own
			// fixed 10-unit side padding.
			_content = CreateFramedContent(GetLabelFromRessource(gui.NameResourceId), CreateRasterThickness(gui.Paddings), _children);
		}

		// Margins is optional. When it is null, the content keeps the Grid's default margin.
		if (gui.Margins != null)
		{
			_content.Margin = CreateRasterThickness(gui.Margins);
		}

		// Den Content des Borders befüllen
		Content = _content;

		// A width or height of zero or less leaves the request unset, so the layout sizes the
		// control itself.
		if (gui.Width > 0)
		{
			WidthRequest = RasterSize(gui.Width);
		}
		if (gui.Height > 0)
		{
			HeightRequest = RasterSize(gui.Height);
		}
	}

	/// <summary>
	/// A titled frame around the given content.
	/// </summary>
	public FieldsetControl(string title, View content)
		: base(new GuiFieldsetModel())
	{
		// This path is always framed with a 7-unit top gap. The view is added directly rather than
		// built from model children.
		_children = new StackLayout
		{
			Margin = new Thickness(0, 7, 0, 0),
			Padding = new Thickness(10, 0, 10, 0),
			Children = { content }
		};
		Style = AppStyles.FieldsetStyle;
		_content = CreateFramedContent(title, new Thickness(0), _children);
		Content = _content;
	}

	#endregion
	#region Methoden

	/// <summary>
	/// The Border and the Label share the Grid's single cell. The Border is pushed 7 units down,
	/// while the Label sits top-left, inset 14. The title therefore lies across the top stroke, and
	/// its background, bound to BackgroundColor, hides the line behind the text.
	/// </summary>
	private Grid CreateFramedContent(string title, Thickness padding, View children)
	{
		return new Grid()
		{
			Children =
			{
				new Border
				{
					Padding = padding,
					StrokeShape = new Rectangle(),
					Margin = new Thickness(0, 7, 0, 0),
					Content = children
				}
				.Bind(Border.StrokeThicknessProperty, getter: (FieldsetControl fc) => fc.StrokeThickness, mode: BindingMode.OneWay, source: this)
				.Bind(Border.StrokeProperty, getter: (FieldsetControl fc) => fc.Stroke, mode: BindingMode.OneWay, source: this),

				new Label
				{
					FontFamily = "RobotoBold",
					FontSize = FONT_SIZE,
					Text = title,
					Margin = new Thickness(14, 0, 0, 0),
					Padding = new Thickness(7, 0, 7, 0),
					HorizontalOptions = LayoutOptions.Start,
					VerticalOptions = LayoutOptions.Start
				}
				.Bind(Label.BackgroundColorProperty, getter: (FieldsetControl fc) => fc.BackgroundColor, mode: BindingMode.OneWay, source: this)
				.Bind(Label.TextColorProperty, getter: (FieldsetControl fc) => fc.TextColor, mode: BindingMode.OneWay, source: this)
			}
		};
	}

	internal override void PrepareEvents()
	{
		// Event preparation goes only to the StackLayout that holds the child controls.
		this._children?.PrepareEvents();
	}

	#endregion
}
