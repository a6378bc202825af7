/*
 * Shows a titled, scrollable, single-selection list of products with a refresh button and an
 * empty-state label. Products arrive through the `ItemsSource` bindable property, and its change
 * callback binds the inner `CollectionView` back to that property. The control reports back only
 * through messages on the default `WeakReferenceMessenger`: a `GuiControlMessage` with the
 * selected `ProductModel` (or null), and a `NavigationControlMessage` asking for
 * `RefreshProducts`. Each row is a `ProductTemplate` that builds its label text from the bound
 * product.
 */
using System.CodeDom.Compiler;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Layouts;
using LANTAREL.Controls.Gui;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using static LANTAREL.Controls.NavigationControl;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace LANTAREL.Controls;

internal partial class SelectProductControl : ContentView, IDisposable
{
	private bool _disposed;

	private readonly Grid _content;
	private readonly FlexLayout _titleContainer;
	private readonly ButtonControl _refreshSymbol;

	private readonly ScrollView _scrollView;
	private readonly CollectionView _collectionView;
	private readonly ContentView _emptyView;

	public SelectProductControl()
	{
		// `DoRefreshCommand` is generated from the static `DoRefresh` method and assigned directly
		// rather than bound, so clicking always sends the same refresh message.
		_refreshSymbol = new ButtonControl
		{
			Text = "\uE5D5",
			FontFamily = "MaterialSymbols",
			ToolTip = AppResources.refresh,
			FontSize = 24,
			WithBackground = false,
			Command = DoRefreshCommand
		};

		_titleContainer = new FlexLayout
		{
			Direction = FlexDirection.Column,
			JustifyContent = FlexJustify.End,
			AlignItems = FlexAlignItems.Center,
			Margin = new Thickness(0, 0, 0, 20),
			Children =
			{
				new Label
				{
					Text = AppResources.select_product,
					FontSize = 20,
					FontFamily = "RobotoBold",
					Style = (Style)AppStyles.LabelTextStyle
				},
				_refreshSymbol
			}
		};

		_emptyView = new ContentView
		{
			Content = (new Grid
			{
				Children =
				{
					new Label
					{
						Text = AppResources.no_products_available,
						FontFamily = "RobotoRegular",
						FontSize = 14,
						HorizontalOptions = LayoutOptions.Center,
						VerticalOptions = LayoutOptions.Center,
						Style = (Style)AppStyles.LabelTextStyle
					}
				}
			})
		};

		_collectionView = new CollectionView
		{
			EmptyView = _emptyView,
			SelectionMode = SelectionMode.Single,
			ItemTemplate = new DataTemplate(() => new ProductTemplate())
		};

		// Selection changes are the only route by which a chosen product leaves this control.
		_collectionView.SelectionChanged += OnSelectionChanged;

		_scrollView = new ScrollView
		{
			VerticalScrollBarVisibility = ScrollBarVisibility.Default,
			HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
			Content = _collectionView
		};

		// The title sits in the auto-height row 0 (the Grid default), and the fieldset sits in the
		// star row 1, which takes the remaining height.
		_content = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition
				{
					Width = GridLength.Star
				}
			},
			RowDefinitions =
			{
				new RowDefinition { Height = GridLength.Auto },
				new RowDefinition { Height = GridLength.Star }
			},
			Padding = 10,
			ColumnSpacing = 10,
			RowSpacing = 10,
			Children =
			{
				_titleContainer.Column(0),
				new FieldsetControl(AppResources.available_products, new Grid
				{
					Children = { _scrollView }
				})
				.Row(1).Column(0)
			}
		};

		Content = _content;
	}

	/// <summary>
	/// The property defaults to null, flows one way, and runs `ItemsSourcePropertyChanged` on every
	/// change.
	/// </summary>
	public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create
	(
		nameof(ItemsSource),
		typeof(ProductsCollection),
		typeof(SelectProductControl),
		null,
		BindingMode.OneWay,
		null,
		ItemsSourcePropertyChanged
	);

	public ProductsCollection ItemsSource
	{
		get => (ProductsCollection)GetValue(ItemsSourceProperty);
		set => SetValue(ItemsSourceProperty, value);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// A repeated call does nothing. With `disposing` true only `BindingContext` is reset to null,
	/// which detaches bindings that resolve through the context.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (_disposed)
		{
			return;
		}

		if (disposing)
		{
			BindingContext = null;
		}

		_disposed = true;
	}

	/// <summary>
	/// With single selection at most one item is current. An emptied selection, or an item that is
	/// not a `ProductModel`, sends the message with a null product.
	/// </summary>
	private void OnSelectionChanged(object sender, SelectionChangedEventArgs e) =>
		WeakReferenceMessenger.Default.Send(new GuiControlMessage(
			GuiModelBase.ControlTypes.SelectProduct,
			e.CurrentSelection.FirstOrDefault() is ProductModel product
				? product
				: null!));

	[RelayCommand]
	private static void DoRefresh() =>
		WeakReferenceMessenger.Default.Send(new NavigationControlMessage(Commands.RefreshProducts));

	/// <summary>
	/// Any `ProductsCollection` binds the list's `ItemsSource` to this property, replacing any
	/// earlier binding. Any other value, including null, is cleared back to the default.
	/// </summary>
	private static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is not SelectProductControl control)
			return;

		if (newValue is ProductsCollection)
		{
			control._collectionView.Bind(ItemsView.ItemsSourceProperty,
				static (SelectProductControl sdc) => sdc.ItemsSource,
				mode: BindingMode.OneWay,
				source: control);
		}
		else
		{
			control.ClearValue(ItemsSourceProperty);
		}
	}

	/// <summary>
	/// One instance is created per item by the `DataTemplate`. Its visual states use the normal and
	/// selected product styles, with null as the second style argument.
	/// </summary>
	private class ProductTemplate : Grid
	{
		private readonly Label _nameLabel;

		public ProductTemplate()
		{
			_nameLabel = new Label
			{
				FontSize = 14,
				FontFamily = "RobotoBold",
				Style = (Style)AppStyles.LabelTextStyle
			};

			ColumnDefinitions = new ColumnDefinitionCollection
			{
				new ColumnDefinition
				{
					Width = GridLength.Star
				}
			};
			RowDefinitions = new RowDefinitionCollection
			{
				new RowDefinition { Height = GridLength.Auto }
			};
			ColumnSpacing = 10;
			Padding = 10;
			Children.Add(_nameLabel.Column(0));

			this.VisualStateGroupExtend(
				(Style)AppStyles.ProductTemplateStyle,
				null!,
				(Style)AppStyles.ProductTemplateSelectedStyle);
		}

		/// <summary>
		/// Counts above 1 pick the plural resource, and 0 or 1 pick the singular. For example, a
		/// name of "X" with 2 analog inputs and 1 solenoid gives "X (2 &lt;inputs_analog&gt;, 1
		/// &lt;output_solenoid&gt;)". A context that is not a `ProductModel` leaves the text
		/// unchanged.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			if (BindingContext is ProductModel product)
			{
				_nameLabel.Text = string.Format("{0} ({1} {2}, {3} {4})",
					product.Name,
					product.AnalogInputsCount,
					product.AnalogInputsCount > 1
						? AppResources.inputs_analog
						: AppResources.input_analog,
					product.SolenoidCount,
					product.SolenoidCount > 1
						? AppResources.outputs_solenoid
						: AppResources.output_solenoid);
			}
		}
	}
}
