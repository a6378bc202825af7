using System.ComponentModel;
using System.Globalization;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Converters;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Fonts;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls;

/// <summary>
/// Summary control for function blocks.
/// </summary>
/// <seealso cref="LANTAREL.Controls.Gui.Base.GuiControlBase" />
internal class FunctionBlockControl
  : GuiControlBase
{
  #region Properties

  /// <summary>
  /// The function block property.
  /// </summary>
  public static readonly Microsoft.Maui.Controls.BindableProperty FunctionBlockProperty =
    Microsoft.Maui.Controls.BindableProperty.Create(nameof(FunctionBlock),
      typeof(FunctionBlockModel),
      typeof(FunctionBlockControl),
      defaultValue: null,
      defaultBindingMode: Microsoft.Maui.Controls.BindingMode.OneWay,
      propertyChanged: FunctionBlockPropertyChanged);

  /// <summary>
  /// The text color property.
  /// </summary>
  public static readonly Microsoft.Maui.Controls.BindableProperty TextColorProperty =
    Microsoft.Maui.Controls.BindableProperty.Create(nameof(TextColor), typeof(Microsoft.Maui.Graphics.Color), typeof(FunctionBlockControl), Microsoft.Maui.Graphics.Colors.White, Microsoft.Maui.Controls.BindingMode.OneWay);

  /// <summary>
  /// The background color property.
  /// </summary>
  public static readonly Microsoft.Maui.Controls.BindableProperty BackgroundColorProperty =
    Microsoft.Maui.Controls.BindableProperty.Create(nameof(BackgroundColor), typeof(Microsoft.Maui.Graphics.Color), typeof(FunctionBlockControl), Microsoft.Maui.Graphics.Colors.Transparent, Microsoft.Maui.Controls.BindingMode.OneWay);

  /// <summary>
  /// Gets or sets the current function block.
  /// </summary>
  /// <value>The function block.</value>
  public FunctionBlockModel FunctionBlock
  {
    get => (FunctionBlockModel)GetValue(FunctionBlockProperty);
    set => SetValue(FunctionBlockProperty, value);
  }

  /// <summary>
  /// Gets or sets the color of the text.
  /// </summary>
  /// <value>The color of the text.</value>
  public Microsoft.Maui.Graphics.Color TextColor
  {
    get => (Microsoft.Maui.Graphics.Color)GetValue(TextColorProperty);
    set => SetValue(TextColorProperty, value);
  }

  /// <summary>
  /// Gets or sets the color of the background.
  /// </summary>
  /// <value>The color of the background.</value>
  public Microsoft.Maui.Graphics.Color BackgroundColor
  {
    get => (Microsoft.Maui.Graphics.Color)GetValue(BackgroundColorProperty);
    set => SetValue(BackgroundColorProperty, value);
  }

  #endregion

  /// <summary>
  /// The disposed.
  /// </summary>
  private bool _disposed;
  /// <summary>
  /// Kept so the tile height can be taken from the model.
  /// </summary>
  private readonly GuiFunctionBlockModel _gui;

  /// <summary>
  /// The gesture recognizer.
  /// </summary>
  private readonly Microsoft.Maui.Controls.TapGestureRecognizer _tapGestureRecognizer;

  /// <summary>
  /// The content.
  /// </summary>
  private readonly Microsoft.Maui.Controls.Border _content;

  /// <summary>
  /// The label.
  /// </summary>
  private readonly Microsoft.Maui.Controls.Label _label;

  /// <summary>
  /// One converter per control, used to build the label text from the current block.
  /// </summary>
  private readonly FunctionBlockNameConverter _functionBlockNameConverter = new();
  private readonly Microsoft.Maui.Controls.Label _alertLabel;

  /// <summary>
  /// Initializes a new instance of the <see cref="FunctionBlockControl"/> class.
  /// </summary>
  /// <param name="gui">The GUI object.</param>
  public FunctionBlockControl(GuiFunctionBlockModel gui) : base(gui)
  {
    _gui = gui;
    _tapGestureRecognizer = new Microsoft.Maui.Controls.TapGestureRecognizer();
    _label = new Microsoft.Maui.Controls.Label
    {
      FontFamily = $"{nameof(FontFamily.RobotoRegular)}",
      FontSize = 14,
      Text = AppResources.undefined,
      LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap,
      VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
      HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
      HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
      BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent,
      Padding = 3
    }.Bind(Microsoft.Maui.Controls.Label.TextColorProperty,
        static (FunctionBlockControl fbc) => fbc.TextColor,
        mode: Microsoft.Maui.Controls.BindingMode.OneWay,
        source: this);

    // The alert icon and the name label share row 0 and column 0 of the grid. ZIndex 1 draws the
    // icon above the label, and its End alignment places it in the lower right corner. The icon
    // starts at opacity 0, which hides it but still reserves its 20 by 20 space, so showing it
    // never shifts the label.
    _content = new BorderControl
    {
      Content = new Microsoft.Maui.Controls.Grid
      {
        Children =
        {
          new Microsoft.Maui.Controls.Border() { Content = _alertLabel = new Microsoft.Maui.Controls.Label
          {
            FontFamily = "MaterialSymbols",
            FontSize = 20,
            Text = "\uF083",
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.End,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.End,
            Opacity = 0d
          }.Bind(Microsoft.Maui.Controls.Label.TextColorProperty,
              static (FunctionBlockControl fbc) => fbc.TextColor,
              mode: Microsoft.Maui.Controls.BindingMode.OneWay,
              source: this)
            .Width(20)
            .Height(20),
            BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent,
            Padding = 3
          }.Row(0).Column(0).ZIndex(1),
          _label.Row(0).Column(0)
        }
      }
    }.Height(RasterSize(_gui.Height, false, -1d))
      .Bind(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, static (FunctionBlockControl fbc) => fbc.BackgroundColor,
        mode: Microsoft.Maui.Controls.BindingMode.OneWay,
        source: this);

    _ = this.VisualStateGroupExtend(AppStyles.FunctionBlockStyle,
      enteredStyle: AppStyles.FunctionBlockEnteredStyle);

    Content = _content;
    // Attaches the tap recognizer at creation when the tile is enabled. Later changes arrive
    // through OnPropertyChanged.
    UpdateIsEnabled();
  }

  /// <summary>
  /// Releases unmanaged and - optionally - managed resources.
  /// </summary>
  /// <param name="disposing">
  /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
  /// </param>
  protected override void Dispose(bool disposing)
  {
    // A second call returns here, so handlers are not detached again and the base dispose runs
    // only once.
    if (_disposed)
    {
      return;
    }

    if (disposing)
    {
      // The live value's event holds a reference to this control until the handler is removed.
      if (FunctionBlock != null && FunctionBlock.LiveValues.TryGet(ValueModelBase.Types.IoState, out LiveValueModel? liveValue))
      {
        liveValue.PropertyChanged -= OnLiveValueAlertChanged;
      }

      // Resets the bound colors on the inner views before the control's own properties are
      // cleared.
      _label.ClearValue(Microsoft.Maui.Controls.Label.TextColorProperty);
      _alertLabel.ClearValue(Microsoft.Maui.Controls.Label.TextColorProperty);
      _content.ClearValue(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty);
      ClearValue(BackgroundColorProperty);
      ClearValue(TextColorProperty);
      // Clearing FunctionBlock runs FunctionBlockPropertyChanged with the old block. Removing a
      // handler that is no longer attached has no effect.
      ClearValue(FunctionBlockProperty);
      if (_tapGestureRecognizer != null)
      {
        _tapGestureRecognizer.Tapped -= OnFunctionBlockTapped;
        _ = GestureRecognizers.Remove(_tapGestureRecognizer);
      }
    }

    _disposed = true;
    base.Dispose(disposing);
  }

  /// <summary>
  /// When implemented in a derived class, responds to the <see cref="E:System.ComponentModel.INotifyPropertyChanged.PropertyChanged" /> event.
  /// </summary>
  /// <param name="propertyName">Name of the property.</param>
  protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
  {
    base.OnPropertyChanged(propertyName);

    // The tap recognizer follows IsEnabled, so a disabled tile sends no tap message.
    if (propertyName == Microsoft.Maui.Controls.VisualElement.IsEnabledProperty.PropertyName)
    {
      UpdateIsEnabled();
    }
  }

  /// <summary>
  /// Updates the is enabled.
  /// </summary>
  private void UpdateIsEnabled()
  {
    if (IsEnabled)
    {
      _tapGestureRecognizer.Tapped += OnFunctionBlockTapped;
      GestureRecognizers.Add(_tapGestureRecognizer);
    }
    else
    {
      _tapGestureRecognizer.Tapped -= OnFunctionBlockTapped;
      _ = GestureRecognizers.Remove(_tapGestureRecognizer);
    }
  }

  /// <summary>
  /// Called when [tapped].
  /// </summary>
  /// <param name="sender">The sender.</param>
  /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
  private void OnFunctionBlockTapped(object? sender, EventArgs e)
  {
    // The message carries the FunctionBlock control type and the current block, which is null
    // while no block is set.
    _ = WeakReferenceMessenger.Default.Send(new GuiControlMessage(GuiModelBase.ControlTypes.FunctionBlock, FunctionBlock));
  }

  /// <summary>
  /// Function block property changed.
  /// </summary>
  /// <param name="bindable">The bindable.</param>
  /// <param name="oldValue">The old value.</param>
  /// <param name="newValue">The new value.</param>
  private static void FunctionBlockPropertyChanged(Microsoft.Maui.Controls.BindableObject bindable, object oldValue, object newValue)
  {
    // Detaches from the previous block's occupancy value first, so the tile only reacts to the
    // block it shows.
    if (bindable is FunctionBlockControl oldFbc && oldValue is FunctionBlockModel oldFb
      && oldFb.LiveValues.TryGet(ValueModelBase.Types.IoState, out LiveValueModel? oldLiveValue))
    {
      oldLiveValue.PropertyChanged -= oldFbc.OnLiveValueAlertChanged;
    }

    // When the new value is null, the label text and icon opacity stay as they were.
    if (bindable is FunctionBlockControl fbc && newValue is FunctionBlockModel fb)
    {
      // The name text is built with the current UI culture.
      fbc._label.Text = fbc._functionBlockNameConverter.Convert(fb, typeof(string), null, CultureInfo.CurrentUICulture) as string;
      // A block without an occupation detection value gets no handler, and the icon keeps its
      // current opacity.
      if (fb.LiveValues.TryGet(ValueModelBase.Types.IoState, out LiveValueModel? liveValue))
      {
        // Sets the icon state right away, because PropertyChanged only reports later changes.
        fbc.UpdateAlertLabel(liveValue);
        liveValue.PropertyChanged += fbc.OnLiveValueAlertChanged;
      }
    }
  }

  // Event handler for PropertyChanged event on LiveValueModel
  private void OnLiveValueAlertChanged(object? sender, PropertyChangedEventArgs e)
  {
    if (sender is LiveValueModel liveValue)
    {
      // The update is queued on the main thread, where MAUI views must be changed. Any property
      // change on the live value triggers it, not only changes to Value.
      Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
      {
        UpdateAlertLabel(liveValue);
      });
    }
  }

  /// <summary>
  /// Updates the alert label based on the current occupation detection value.
  /// </summary>
  /// <param name="liveValue">The live value containing occupation detection data</param>
  private void UpdateAlertLabel(LiveValueModel liveValue)
  {
    // Any nonzero value shows the icon in full, and zero hides it. For example, 1 or 3 gives
    // opacity 1 and 0 gives opacity 0.
    _alertLabel.Opacity = liveValue.Value.ToUint() != 0 ? 1 : 0;
  }
}
