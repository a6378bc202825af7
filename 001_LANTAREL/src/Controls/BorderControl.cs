/*
 * Draws a border with no stroke whose rounded-rectangle outline follows the control's own
 * CornerRadius property, with its look taken from a shared app style. Dispose clears the shape,
 * style and bindings and detaches the control from its parent and handler, running its cleanup at
 * most once.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Controls;

internal class BorderControl : Border, IDisposable
{
	private bool _disposed;

	public BorderControl()
	{
		StrokeThickness = 0;
		// The binding source is this control, so setting CornerRadius reshapes the outline at
		// once.
		StrokeShape = new RoundRectangle().Bind(RoundRectangle.CornerRadiusProperty, static (BorderControl bc) => bc.CornerRadius, mode: BindingMode.OneWay, source: this);
		Style = AppStyles.BorderControlStyle;
	}

	~BorderControl()
	{
		// Only sets the disposed flag, because property and parent cleanup runs only when
		// disposing is true.
		Dispose(false);
	}

	public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(BorderControl), new CornerRadius(), BindingMode.OneWay);

	public CornerRadius CornerRadius
	{
		get => (CornerRadius)GetValue(CornerRadiusProperty);
		set => SetValue(CornerRadiusProperty, value);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (_disposed)
		{
			return;
		}

		if (disposing)
		{
			this.ClearValue(CornerRadiusProperty);
			// Dropping the shape also removes the binding set up in the constructor.
			StrokeShape = null;
			this.ClearValue(StyleProperty);
			Style = null;
			BindingContext = null;

			if (Parent is Layout layout)
			{
				layout.Remove(this);
			}

			Handler?.DisconnectHandler();
		}

		_disposed = true;
	}
}
