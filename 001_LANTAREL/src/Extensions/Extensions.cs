using GARRIRIA.Models.Files;
using LANTAREL.Controls.Gui.Base;

namespace LANTAREL.Extensions;

public static class Extensions
{
    #region Element

    /// <summary>
    /// Disposes every disposable element below this one in the visual tree, the deepest first. A
    /// null element has nothing to dispose.
    /// </summary>
    public static void DisposeChildViews(this Element? element)
    {
        if (element is not IVisualTreeElement tree)
        {
            return;
        }

        foreach (var child in tree.GetVisualChildren().ToList())
        {
            (child as Element).DisposeChildViews();
            (child as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// Lets every gui control of the layout prepare its events before it is shown.
    /// </summary>
    public static void PrepareEvents(this Layout layout)
    {
        foreach (var control in layout.Children.OfType<GuiControlBase>())
        {
            control.PrepareEvents();
        }
    }

    #endregion

    #region Visual states

    /// <summary>
    /// Adds the given styles to the element's visual state group (created when missing) as the
    /// states Normal, Disabled, Selected, Unchecked, Checked, PointerOver, Pressed, Focused and
    /// Invalid; a state gets the setters of its style. A style left null leaves its state as it is.
    /// </summary>
    public static T VisualStateGroupExtend<T>(this T element, Style? normal = null, Style? disabled = null, Style? selectedStyle = null,
        Style? uncheckedStyle = null, Style? checkedStyle = null, Style? enteredStyle = null, Style? pressedStyle = null,
        Style? focusedStyle = null, Style? invalid = null, string groupName = "CommonStates") where T : VisualElement
    {
        var groups = VisualStateManager.GetVisualStateGroups(element);
        var group = groups.FirstOrDefault(g => g.Name == groupName);
        if (group is null)
        {
            group = new VisualStateGroup { Name = groupName };
            groups.Add(group);
        }

        foreach (var (name, style) in new[] { ("Normal", normal), ("Disabled", disabled), ("Selected", selectedStyle), ("Unchecked", uncheckedStyle),
            ("Checked", checkedStyle), ("PointerOver", enteredStyle), ("Pressed", pressedStyle), ("Focused", focusedStyle), ("Invalid", invalid) })
        {
            if (style is null)
            {
                continue;
            }

            var state = new VisualState { Name = name };
            foreach (var setter in style.Setters)
            {
                state.Setters.Add(new Setter { Property = setter.Property, Value = setter.Value });
            }

            group.States.Remove(group.States.FirstOrDefault(s => s.Name == name)!);
            group.States.Add(state);
        }

        VisualStateManager.GoToState(element, element.IsEnabled ? "Normal" : "Disabled");
        return element;
    }

    /// <summary>
    /// The form for one element with several state groups: the group's name gets nameExtension.
    /// </summary>
    public static T VisualStateGroupExtend<T>(this T element, string nameExtension, Style? style = null, Style? disabledStyle = null,
        Style? pointerOverStyle = null, Style? pressedStyle = null) where T : VisualElement
        => element.VisualStateGroupExtend(normal: style, disabled: disabledStyle, enteredStyle: pointerOverStyle, pressedStyle: pressedStyle,
            groupName: "CommonStates" + nameExtension);

    /// <summary>
    /// Removes the element's visual state groups.
    /// </summary>
    public static void DisposeVisualStateGroup(this VisualElement element) => VisualStateManager.GetVisualStateGroups(element).Clear();

    #endregion

    #region Text and numbers

    /// <summary>
    /// Cuts the text at its spaces into count spans: each of the first count - 1 spans holds one
    /// word with its space, the last one the rest. Missing words give empty spans.
    /// </summary>
    public static FormattedString SplitIntoSpans(this string text, int count)
    {
        var parts = text.Split(' ', count);
        var formatted = new FormattedString();
        for (var i = 0; i < count; i++)
        {
            formatted.Spans.Add(new Span { Text = i < parts.Length ? parts[i] + (i < parts.Length - 1 ? " " : string.Empty) : string.Empty });
        }
        return formatted;
    }

    public static bool IsZeroOrNaN(this double value) => value == 0 || double.IsNaN(value);

    #endregion

    #region Product

    /// <summary>
    /// The thumbnail item of the product's package; a package without one gives no image.
    /// </summary>
    public static ImageSource? GetThumbnail(this ProductModel product)
    {
        var package = FilePackageModel.Create(product.PathFilename);
        if (!package.TryGet(PackageItem.Types.Thumbnail, out var item))
        {
            return null;
        }

        var image = package.Deflate(item).GetAwaiter().GetResult().ToArray();
        return ImageSource.FromStream(() => new MemoryStream(image));
    }

    #endregion
}
