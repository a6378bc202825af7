/*
 * Shows a product's thumbnail, a table of its properties and a create button. Setting Product runs
 * ProductPropertyChanged, which loads the thumbnail and builds a new label-to-value dictionary for
 * the bindable layout. Each dictionary entry becomes an ItemTemplate row that reads its key and
 * value from its binding context. The button's command only sends a navigation message through the
 * default weak-reference messenger and does not use the current product. Dispose releases the
 * items, the product, the thumbnail source, the children and the handler, and does its cleanup
 * once.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace LANTAREL.Controls
{
    internal partial class ProductInfoControl : ContentView, IDisposable
    {
        private bool _disposed;
        private readonly VerticalStackLayout _content;
        private readonly VerticalStackLayout _productProperties;
        private readonly Image _thumbnail;
        private readonly ButtonControl CreateButton;
        /// <summary>
        /// A new dictionary is assigned on every product change instead of clearing this one. A
        /// Dictionary raises no change events, and the layout only rebuilds when SetItemsSource
        /// receives a different value.
        /// </summary>
        private Dictionary<string, string> _itemsSource;

        public ProductInfoControl()
        {
            _thumbnail = new Image()
            {
                Aspect = Aspect.AspectFit
            };

            _itemsSource = [];

            _productProperties = new VerticalStackLayout()
            {
                Spacing = 10
            };

            // Every row is built in table form, with 12-point label and value text.
            BindableLayout.SetItemTemplate(_productProperties,
                new DataTemplate(() => new ItemTemplate(ItemTemplate.Types.Table, 12, 12)));

            // The command comes from the generated DoOpenProductCommand property of this control,
            // so a one-time binding to this control is enough.
            CreateButton = new ButtonControl
            {
                Text = AppResources.create,
                FontSize = 16,
                FontFamily = "RobotoBold",
                Padding = 10,
                Style = AppStyles.ButtonPrimaryStyle,
                PointerOverStyle = AppStyles.ButtonPrimaryPointerOverStyle
            }
            .Bind(ButtonControl.CommandProperty, getter: (ProductInfoControl pic) => pic.DoOpenProductCommand,
                    source: this,
                    mode: BindingMode.OneTime);

            _content = new VerticalStackLayout()
            {
                Spacing = 10,
                Children =
                {
                    _thumbnail
                        .Width(150)
                        .Height(150)
                        .CenterHorizontal(),
                    _productProperties,

                    CreateButton
                }
            };

            Content = _content;
        }

        /// <summary>
        /// Defaults to null, and the change callback ignores null, so clearing Product leaves the
        /// last thumbnail and rows on screen.
        /// </summary>
        public static readonly BindableProperty ProductProperty = BindableProperty.Create(
            nameof(Product),
            typeof(ProductModel),
            typeof(ProductInfoControl),
            defaultValue: null,
            BindingMode.OneWay,
            propertyChanged: ProductPropertyChanged);

        public ProductModel? Product
        {
            get => (ProductModel?)GetValue(ProductProperty);
            set => SetValue(ProductProperty, value);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. With disposing false nothing is
        /// released, but the flag is still set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                // The items source is detached before Product is cleared. Clearing Product calls
                // ProductPropertyChanged with a null new value, which it skips, so no rows are
                // rebuilt during teardown.
                BindableLayout.SetItemsSource(_productProperties, null);
                this.ClearValue(ProductProperty);
                _thumbnail.ClearValue(Image.SourceProperty);

                (Content as Layout)?.Children.Clear();

                Handler?.DisconnectHandler();
            }

            _disposed = true;
        }

        /// <summary>
        /// Acts only when the new value is a ProductModel. Example: an empty ArticleNumber, 4
        /// analog inputs and 2 solenoids give two rows, with values "4" and "2".
        /// </summary>
        private static void ProductPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ProductInfoControl pic && newValue is ProductModel product)
            {
                pic._thumbnail.Source = product.GetThumbnail();

                pic._itemsSource = [];

                // The article number row is left out when it is null or empty, so the table has
                // two or three rows.
                if (!string.IsNullOrEmpty(product.ArticleNumber))
                {
                    pic._itemsSource.Add(AppResources.article_number, product.ArticleNumber);
                }
                // Dictionary.Add throws on a duplicate key, so the resource labels used as keys
                // must differ from each other.
                pic._itemsSource.Add(AppResources.inputs_analog, product.AnalogInputsCount.ToString());
                pic._itemsSource.Add(AppResources.outputs_solenoid, product.SolenoidCount.ToString());

                // Each KeyValuePair in the dictionary becomes the binding context of one
                // ItemTemplate.
                BindableLayout.SetItemsSource(pic._productProperties, pic._itemsSource);
            }
        }

        /// <summary>
        /// The toolkit generates DoOpenProductCommand from this method. It takes no parameter and
        /// sends a CreateProduct navigation message with null as its second argument.
        /// </summary>
        [RelayCommand]
        private static void DoOpenProduct()
        {
            WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.CreateProduct, null));
        }

        private class ItemTemplate : ContentView
        {
            private readonly Label _label;
            private readonly Label _text;

            public ItemTemplate(Types type, double labelFontSize, double valueFontSize)
            {
                View? content = null;

                _label = new Label
                {
                    FontFamily = "RobotoRegular",
                    FontSize = labelFontSize,
                    Style = AppStyles.LabelTextStyle
                };

                _text = new Label
                {
                    FontFamily = "RobotoMonoRegular",
                    FontSize = valueFontSize,
                    Style = AppStyles.LabelTextStyle
                };

                // A Types value other than List or Table leaves content null, so the row shows
                // nothing.
                switch (type)
                {
                    case Types.List:
                        content = new VerticalStackLayout
                        {
                            Children = { _label, _text },
                        };
                        break;

                    // Two equal star-sized columns on one auto-sized row, with the key on the left
                    // and the value on the right.
                    case Types.Table:
                        content = new Grid
                        {
                            ColumnDefinitions = Columns.Define(Star, Star),
                            RowDefinitions = Rows.Define(Auto),
                            Children =
                            {
                                _label.Column(0),
                                _text.Column(1)
                            }
                        };
                        break;
                }

                Content = content;
            }

            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();

                // Text is set directly rather than through bindings. A context that is not a
                // string pair keeps the previous text.
                if (BindingContext is KeyValuePair<string, string> bc)
                {
                    _label.Text = bc.Key;
                    _text.Text = bc.Value;
                }
            }

            public enum Types
            {
                List, Table
            }
        }
    }
}
