using System.Windows.Input;

using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;

using Microsoft.Maui.Platform;

using LANTAREL.Controls;
using LANTAREL.Models.Messages;
using LANTAREL.Resources;
using LANTAREL.Views.Base;

namespace LANTAREL.Views;

/// <summary>
/// Help panel with a title row above an embedded browser that shows the locally installed help page
/// for the current context and UI language.
/// </summary>
internal class HelpView : AreaViewBase
{
    public static readonly BindableProperty ContextIdProperty =
        BindableProperty.Create(
            nameof(ContextId),
            typeof(string),
            typeof(HelpView),
            defaultValue: string.Empty,
            propertyChanged: ContextIdPropertyChanged);

    private bool _disposed;
    private readonly Grid _content;
    private readonly ButtonControl _closeButton;
    private readonly Label _titleLabel;
    private readonly WebView _webView;
    private readonly UrlWebViewSource _urlWebViewSource;

    /// <summary>
    /// DoClose is static, so the command keeps no reference to this view.
    /// </summary>
    private ICommand DoCloseCommand { get; init; } = new Command(DoClose);

    public HelpView()
    {
        _titleLabel = new Label()
        {
            Text = AppResources.help,
            FontFamily = "RobotoBold",
            FontSize = 20,
            VerticalOptions = LayoutOptions.Center,
        };
        _closeButton = new()
        {
            Text = "\uE5CD",
            FontFamily = nameof(LANTAREL.Resources.Fonts.MaterialSymbols),
            ToolTip = AppResources.close,
            FontSize = 24,
            WithBackground = false,
            VerticalOptions = LayoutOptions.Center,
            Command = DoCloseCommand,
        };
        // The panel starts on brivevik.html until a non-empty ContextId is set.
        _urlWebViewSource = new UrlWebViewSource
        {
            Url = PrepareUrl("brivevik.html"),
        };
        _webView = new WebView()
        {
            Source = _urlWebViewSource,
        };
        // The native WebView2 exists only once the handler is attached, so platform setup waits
        // for this event.
        _webView.HandlerChanged += WebViewHandler_Changed;
        _content = new Grid()
        {
            ColumnDefinitions = { new() { Width = GridLength.Star } },
            RowDefinitions =
            {
                new()
                {
                    Height = GridLength.Auto,
                },
                new()
                {
                    Height = GridLength.Star,
                },
            },
            Children =
            {
                new FlexLayout
                {
                    AlignItems = Microsoft.Maui.Layouts.FlexAlignItems.Center,
                    AlignContent = Microsoft.Maui.Layouts.FlexAlignContent.SpaceAround,
                    JustifyContent = Microsoft.Maui.Layouts.FlexJustify.SpaceAround,
                    Children =
                    {
                        _titleLabel,
                        _closeButton,
                    },
                }
                .Margin(10)
                .Row(0),
                _webView.Row(1),
            },
        };
        Content = _content;
    }

    public string ContextId
    {
        get => (string)GetValue(ContextIdProperty);
        set => SetValue(ContextIdProperty, value);
    }

    protected override void Dispose(bool disposing)
    {
        // A second Dispose call returns here and never reaches the base class again.
        if (_disposed)
        {
            return;
        }

        _disposed = true;
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a file URL under the per-user application data folder, e.g. a German culture and
    /// "brivevik.html" give ApplicationData\BRIVEVIK\Help\de\include\brivevik.html.
    /// </summary>
    private static string PrepareUrl(string contextId)
    {
        var language = AppResources.Culture.TwoLetterISOLanguageName;
        var auxFolder = "file://" + Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "BRIVEVIK",
            "Help",
            language,
            "include",
            contextId);
        return auxFolder;
    }

    private static void DoClose()
    {
        WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.CloseHelp));
    }

    private static void ContextIdPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // A null or empty context id leaves the current page in place.
        if (bindable is HelpView view && newValue is string contextId && !string.IsNullOrEmpty(contextId))
        {
            var url = PrepareUrl(contextId);
            // The existing source object is reused, and changing its Url drives the navigation.
            view._urlWebViewSource.Url = url;
        }
    }

    private void WebViewHandler_Changed(object? sender, EventArgs e)
    {
#if WINDOWS
        var winUiView = this._webView?.Handler?.PlatformView;
        if (winUiView is Microsoft.UI.Xaml.Controls.WebView2 winuiWebView)
        {
            // The control background follows the app theme, so the area behind the page matches it
            // before content is drawn.
            winuiWebView.DefaultBackgroundColor =
                Application.Current?.RequestedTheme == AppTheme.Dark
                ? LANTAREL.Resources.Styles.Bririfen.DarkAnthrazit.ToWindowsColor()
                : LANTAREL.Resources.Styles.Bririfen.DarkGrey.ToWindowsColor();
            // CoreWebView2 is null until this event fires, so its handlers can only be attached
            // here.
            winuiWebView.CoreWebView2Initialized += (_, _) =>
            {
                // disable the "browser menu"
                winuiWebView.CoreWebView2.ContextMenuRequested += (s, e) =>
                {
                    // don't show anything from the MS browser menu
                    e.Handled = true;
                };
                // The theme is read again on every load, so each navigation gets the current app
                // theme through the pages' "slate" or "default" color scheme attribute.
                winuiWebView.CoreWebView2.DOMContentLoaded += async (s, e) =>
                {
                    if (Application.Current?.RequestedTheme == AppTheme.Dark)
                    {
                        await winuiWebView.ExecuteScriptAsync($"document.body.setAttribute(\"data-md-color-scheme\",\"slate\")");
                    }
                    else
                    {
                        await winuiWebView.ExecuteScriptAsync($"document.body.setAttribute(\"data-md-color-scheme\",\"default\")");
                    }
                };
            };
        }
#endif
    }
}
