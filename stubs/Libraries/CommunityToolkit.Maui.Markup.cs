// Stand-in for CommunityToolkit.Maui.Markup (not served by the package registry here): the fluent
// helpers the app calls, on the real MAUI API. Typed bindings become MAUI TypedBindings built from
// the getter expression.
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Markup
{
    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCommunityToolkitMarkup(this MauiAppBuilder builder) => builder;
    }

    public static class BindableObjectExtensions
    {
        public static TBindable Bind<TBindable>(this TBindable bindable, BindableProperty targetProperty, string path = ".",
            BindingMode mode = BindingMode.Default, IValueConverter? converter = null, object? converterParameter = null,
            string? stringFormat = null, object? source = null, object? targetNullValue = null, object? fallbackValue = null)
            where TBindable : BindableObject
        {
            bindable.SetBinding(targetProperty, new Binding(path, mode, converter, converterParameter, stringFormat, source)
            {
                TargetNullValue = targetNullValue,
                FallbackValue = fallbackValue,
            });
            return bindable;
        }
    }

    public static class TypedBindingExtensions
    {
        public static TBindable Bind<TBindable, TBindingContext, TSource>(this TBindable bindable, BindableProperty targetProperty,
            Expression<Func<TBindingContext, TSource>> getter, Action<TBindingContext, TSource>? setter = null,
            BindingMode mode = BindingMode.Default, IValueConverter? converter = null, object? converterParameter = null,
            string? stringFormat = null, TBindingContext? source = default, object? targetNullValue = null, object? fallbackValue = null)
            where TBindable : BindableObject
            => bindable.Bind<TBindable, TBindingContext, TSource, object>(targetProperty, getter, setter, mode, converter,
                converterParameter, stringFormat, source, targetNullValue, fallbackValue);

        public static TBindable Bind<TBindable, TBindingContext, TSource, TDest>(this TBindable bindable, BindableProperty targetProperty,
            Expression<Func<TBindingContext, TSource>> getter, Action<TBindingContext, TSource>? setter = null,
            BindingMode mode = BindingMode.Default, IValueConverter? converter = null, object? converterParameter = null,
            string? stringFormat = null, TBindingContext? source = default, TDest? targetNullValue = default, TDest? fallbackValue = default)
            where TBindable : BindableObject
        {
            var get = getter.Compile();
            var binding = new TypedBinding<TBindingContext, TSource>(
                context =>
                {
                    try
                    {
                        return (get(context), true);
                    }
                    catch (NullReferenceException)
                    {
                        return (default!, false);
                    }
                },
                setter ?? Setter(getter),
                Handlers(getter))
            {
                Mode = mode,
                Converter = converter,
                ConverterParameter = converterParameter,
                StringFormat = stringFormat,
                Source = source,
            };
            if (targetNullValue is not null && !EqualityComparer<TDest>.Default.Equals(targetNullValue, default))
            {
                binding.TargetNullValue = targetNullValue;
            }
            if (fallbackValue is not null && !EqualityComparer<TDest>.Default.Equals(fallbackValue, default))
            {
                binding.FallbackValue = fallbackValue;
            }

            bindable.SetBinding(targetProperty, binding);
            return bindable;
        }

        /// <summary>
        /// For x => x.A.B: (x => x, "A") and (x => x.A, "B"), the objects whose change of that
        /// property renews the binding.
        /// </summary>
        private static Tuple<Func<TBindingContext, object?>, string>[] Handlers<TBindingContext, TSource>(Expression<Func<TBindingContext, TSource>> getter)
        {
            var handlers = new List<Tuple<Func<TBindingContext, object?>, string>>();
            var node = Unwrap(getter.Body);
            while (node is MemberExpression { Expression: not null } member)
            {
                var owner = Expression.Lambda<Func<TBindingContext, object?>>(Expression.Convert(member.Expression, typeof(object)), getter.Parameters);
                var ownerGetter = owner.Compile();
                handlers.Insert(0, Tuple.Create<Func<TBindingContext, object?>, string>(context =>
                {
                    try
                    {
                        return ownerGetter(context);
                    }
                    catch (NullReferenceException)
                    {
                        return null;
                    }
                }, member.Member.Name));
                node = Unwrap(member.Expression);
            }
            return [.. handlers];
        }

        /// <summary>
        /// Writes back into the property the getter reads, where it is writable.
        /// </summary>
        private static Action<TBindingContext, TSource>? Setter<TBindingContext, TSource>(Expression<Func<TBindingContext, TSource>> getter)
        {
            if (getter.Body is not MemberExpression { Member: PropertyInfo { CanWrite: true } or FieldInfo { IsInitOnly: false } } member)
            {
                return null;
            }

            var value = Expression.Parameter(typeof(TSource));
            return Expression.Lambda<Action<TBindingContext, TSource>>(Expression.Assign(member, value), getter.Parameters[0], value).Compile();
        }

        private static Expression Unwrap(Expression node) => node is UnaryExpression { NodeType: ExpressionType.Convert } convert ? convert.Operand : node;
    }

    public static class GridExtensions
    {
        public static TBindable Column<TBindable>(this TBindable bindable, int column) where TBindable : BindableObject
        {
            Grid.SetColumn(bindable, column);
            return bindable;
        }

        public static TBindable Row<TBindable>(this TBindable bindable, int row) where TBindable : BindableObject
        {
            Grid.SetRow(bindable, row);
            return bindable;
        }

        public static TBindable ColumnSpan<TBindable>(this TBindable bindable, int span) where TBindable : BindableObject
        {
            Grid.SetColumnSpan(bindable, span);
            return bindable;
        }

        public static TBindable RowSpan<TBindable>(this TBindable bindable, int span) where TBindable : BindableObject
        {
            Grid.SetRowSpan(bindable, span);
            return bindable;
        }
    }

    public static class GridRowsColumns
    {
        public static GridLength Auto => GridLength.Auto;
        public static GridLength Star => GridLength.Star;

        public static class Columns
        {
            public static ColumnDefinitionCollection Define(params GridLength[] widths)
                => new([.. widths.Select(width => new ColumnDefinition(width))]);
        }

        public static class Rows
        {
            public static RowDefinitionCollection Define(params GridLength[] heights)
                => new([.. heights.Select(height => new RowDefinition(height))]);
        }
    }

    public static class ViewExtensions
    {
        public static TView CenterVertical<TView>(this TView view) where TView : View
        {
            view.VerticalOptions = LayoutOptions.Center;
            return view;
        }

        public static TView CenterHorizontal<TView>(this TView view) where TView : View
        {
            view.HorizontalOptions = LayoutOptions.Center;
            return view;
        }

        public static TView Margin<TView>(this TView view, Thickness margin) where TView : View
        {
            view.Margin = margin;
            return view;
        }

        public static TView Margins<TView>(this TView view, double left = 0, double top = 0, double right = 0, double bottom = 0) where TView : View
            => view.Margin(new Thickness(left, top, right, bottom));
    }

    public static class VisualElementExtensions
    {
        public static TElement Width<TElement>(this TElement element, double width) where TElement : VisualElement
        {
            element.WidthRequest = width;
            return element;
        }

        public static TElement Height<TElement>(this TElement element, double height) where TElement : VisualElement
        {
            element.HeightRequest = height;
            return element;
        }

        public static TElement ZIndex<TElement>(this TElement element, int index) where TElement : VisualElement
        {
            element.ZIndex = index;
            return element;
        }

        public static TElement Style<TElement>(this TElement element, Style<TElement> style) where TElement : VisualElement
        {
            element.Style = style;
            return element;
        }

        public static TElement Behaviors<TElement>(this TElement element, params ReadOnlySpan<Behavior> behaviors) where TElement : VisualElement
        {
            foreach (var behavior in behaviors)
            {
                element.Behaviors.Add(behavior);
            }
            return element;
        }
    }

    public static class ElementExtensions
    {
        public static TLabel Text<TLabel>(this TLabel label, string? text) where TLabel : Label
        {
            label.Text = text;
            return label;
        }

        public static TLabel Padding<TLabel>(this TLabel label, Thickness padding) where TLabel : Label
        {
            label.Padding = padding;
            return label;
        }
    }

    public static class ObjectExtensions
    {
        public static TAssignable Assign<TAssignable, TVariable>(this TAssignable assignable, out TVariable variable)
            where TAssignable : BindableObject, TVariable
        {
            variable = assignable;
            return assignable;
        }
    }

    /// <summary>
    /// A style for T built fluently; it converts to the MAUI Style it fills.
    /// </summary>
    public class Style<T> where T : BindableObject
    {
        public Style() => MauiStyle = new Style(typeof(T));

        public Style MauiStyle { get; }

        public static implicit operator Style(Style<T> style) => style.MauiStyle;

        public Style<T> Add(BindableProperty property, object value)
        {
            MauiStyle.Setters.Add(new Setter { Property = property, Value = value });
            return this;
        }

        /// <summary>
        /// MAUI's theme binding, which follows the app's theme; its type is internal to MAUI.
        /// </summary>
        private static readonly Type _appThemeBinding = typeof(BindingBase).Assembly.GetType("Microsoft.Maui.Controls.AppThemeBinding")!;

        public Style<T> AddAppThemeBinding(BindableProperty property, object light, object dark)
        {
            var binding = Activator.CreateInstance(_appThemeBinding, nonPublic: true)!;
            _appThemeBinding.GetProperty("Light")!.SetValue(binding, light);
            _appThemeBinding.GetProperty("Dark")!.SetValue(binding, dark);
            MauiStyle.Setters.Add(new Setter { Property = property, Value = binding });
            return this;
        }

        public Style<T> ApplyToDerivedTypes(bool value)
        {
            MauiStyle.ApplyToDerivedTypes = value;
            return this;
        }
    }
}
