/*
 * Shows a status text and an activity glyph side by side, driven entirely by messages from the
 * default weak-reference messenger rather than by bindings. Device messages set the status text
 * and brighten it while the device is connected. Broker statistic updates with a positive rate
 * pulse the glyph's opacity from full down to the dim level. Both handlers post their work to the
 * main thread because messages may arrive on any thread. Dispose(true) unregisters both handlers
 * and stops the pulse.
 */
using System;
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Messages;

namespace LANTAREL.Controls;
internal class ActivityControl : BorderControl, IDisposable {
    private bool _disposed;
    /// <summary>
    /// Dim level shared by both labels when idle; it is also where every pulse ends, so the glyph
    /// rests at 0.30 between bursts.
    /// </summary>
    private const float _opacity = 0.30F;
    private readonly Grid _content;
    private readonly Label _statusLabel;
    private readonly Label _activityLabel;
    private readonly Animation _animation;
    /// <summary>
    /// Set once the child animation has been added, so later updates reuse the same _animation
    /// instead of stacking another opacity child on each message.
    /// </summary>
    private bool _animationPrepared;
    private string _tooltip = string.Empty;

    public string ToolTip { get => _tooltip;
        set {
            _tooltip = value;
            OnPropertyChanged(nameof(ToolTip));
        }
    }

    public ActivityControl() {
        _animation = [];
        _statusLabel = new Label { Opacity=_opacity, FontFamily = "RobotoBold", FontSize = 18 };
        _activityLabel = new Label { Opacity = _opacity, FontFamily = "MaterialSymbols", Style=LANTAREL.Resources.Styles.AppStyles.LabelTextStyle, FontAttributes = FontAttributes.None, FontSize = 18, Text = "\uEA18" };
        _content = new Grid {
            ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } },
            RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
            Children = { _statusLabel.Column(0), _activityLabel.Column(1) }
        };

        Padding = 10;
        Style = null;
        Content = _content;

        // Both registrations are keyed by this instance; Dispose(true) removes them, and until
        // then the handlers keep being called.
        WeakReferenceMessenger.Default.Register<BrokerMessage>(this, BrokerMessageHandler);
        WeakReferenceMessenger.Default.Register<DeviceMessage>(this, DeviceMessageHandler);
    }
    ~ActivityControl() {
        Dispose(false);
    }
    /// <summary>
    /// Managed cleanup runs only on the disposing path; the finalizer path just marks the control
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if(_disposed)
            return;

        if(disposing) {
            WeakReferenceMessenger.Default.Unregister<BrokerMessage>(this);
            WeakReferenceMessenger.Default.Unregister<DeviceMessage>(this);

            _activityLabel.AbortAnimation("Activity");

            Handler?.DisconnectHandler();
        }
        _disposed = true;
    }

    private void DeviceMessageHandler(object recipient, DeviceMessage message) {
        MainThread.BeginInvokeOnMainThread(() => {
            // Status text appears only for Connected or Disconnected messages carrying a
            // DeviceModel; any other message clears the text and dims it.
            if (message.Value is DeviceMessage.Types.Connected or DeviceMessage.Types.Disconnected && message.Payload is DeviceModel device) {
                _statusLabel.Text = device.IsConnected ? AppResources.connected:AppResources.disconnected;
                _statusLabel.Opacity = device.IsConnected ? 1 : _opacity;
            } else { 
                _statusLabel.Text =string.Empty;
                _statusLabel.Opacity = _opacity;
            }
        });

    }

    private void BrokerMessageHandler(object recipient, BrokerMessage message) {
        MainThread.BeginInvokeOnMainThread(() => {
           // Aborting first means every broker message, whatever its type or rate, stops a running
           // pulse; a new one starts only for a positive rate.
           _activityLabel.AbortAnimation("Activity");
            if (message.Value == BrokerMessage.Types.StatisticUpdate && message.Payload is uint opsEachSecond) {
                if (opsEachSecond > 0) {
                    if (!_animationPrepared) {
                        _animation.Add(0, 1, new(v => _activityLabel.Opacity = v, 1, _opacity, Easing.SinOut));
                        _animationPrepared = true;
                    }
                    // Runs at a 16 ms frame interval for 180 ms, fading opacity from 1 to 0.30
                    // with SinOut; the finished callback puts the glyph back at the dim level.
                    _animation.Commit (_activityLabel, "Activity", 16, 180, finished: (_, _) => _activityLabel.Opacity = _opacity, repeat: () => opsEachSecond!=0);
                }
            }
        });
    }
}
