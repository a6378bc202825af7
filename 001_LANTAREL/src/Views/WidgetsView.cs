/*
 * Each card is kept twice: in _widgets, under a new Guid, and as a child of _cards, the stack
 * shown inside the scroll view. TryAdd puts a card into both, and Remove takes it out of both.
 * Clear and Dispose go through Remove, so every removal also disposes the card's view and the
 * card.
 */
using LANTAREL.Controls;
using LANTAREL.Resources.Styles;
using LANTAREL.Views.Base;

namespace LANTAREL.Views;

/// <summary>
/// WidgetsView - the column of titled cards beside the content area. A closable card has a close
/// button; a removed card's view is disposed.
/// </summary>
internal class WidgetsView : AreaViewBase
{
    private bool _disposed;
    private readonly VerticalStackLayout _cards = new() { Spacing = 10 };
    private readonly Dictionary<Guid, (BorderControl Card, View View)> _widgets = [];

    public WidgetsView()
    {
        Content = new ScrollView { Content = _cards };
    }

    /// <summary>
    /// Adds the view as a card with the title; a view that is shown already is not added again
    /// and gives null.
    /// </summary>
    public Guid? TryAdd(View view, string title, bool closable)
    {
        // Views are compared by reference, so the same instance can't sit in two cards.
        if (_widgets.Values.Any(widget => widget.View == view))
        {
            return null;
        }

        var id = Guid.NewGuid();
        var header = new Grid
        {
            ColumnDefinitions = [new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto)],
            Children = { new Label { Text = title, FontFamily = "RobotoBold", FontSize = 16 }.Style(AppStyles.LabelTextStyle).CenterVertical().Column(0) }
        };
        if (closable)
        {
            // The close command captures this card's id, so it removes only this card, whatever
            // else was added or removed meanwhile.
            header.Children.Add(new ButtonControl
            {
                Text = "\uE5CD",
                FontFamily = "MaterialSymbols",
                FontSize = 20,
                WithBackground = false,
                Command = new Command(() => Remove(id)),
            }.Column(1));
        }

        var card = new BorderControl { Padding = 10, Content = new VerticalStackLayout { Spacing = 10, Children = { header, view } } };
        _widgets[id] = (card, view);
        _cards.Children.Add(card);
        return id;
    }

    public void Remove(Guid id)
    {
        if (_widgets.Remove(id, out var widget))
        {
            _cards.Children.Remove(widget.Card);
            (widget.View as IDisposable)?.Dispose();
            widget.Card.Dispose();
        }
    }

    public void Clear()
    {
        // The keys are copied first because Remove changes the dictionary inside the loop.
        foreach (var id in _widgets.Keys.ToList())
        {
            Remove(id);
        }
    }

    public bool TryGet<T>(Type type, out T view) where T : View
    {
        // type chooses the view and T only types the result: the first shown view that is an
        // instance of type, else null and false.
        view = (T)_widgets.Values.Select(widget => widget.View).FirstOrDefault(type.IsInstanceOfType)!;
        return view is not null;
    }

    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        // Only an explicit Dispose clears the cards; the finalizer passes false and leaves the
        // views alone.
        if (disposing)
        {
            Clear();
        }

        _disposed = true;
        base.Dispose(disposing);
    }
}
