/*
 * Shows the device's currently active alerts as a vertical list, each with a severity icon and a
 * name, or a single label when none are active. The constructor builds the layout and subscribes
 * to the alert live value of the device-alert block, if it has one. It does the same for each
 * channel function block that has an alert live value, recording every subscribed value in one
 * list. Render then rebuilds the bound collection from all of them, and each later change event
 * updates only the entries of the value that raised it. Dispose unhooks the same handlers and
 * empties the collection.
 */
namespace LANTAREL.Controls.Gui
{
	using Base;
	using Converters;
	using CommunityToolkit.Maui.Markup;
	using LANTAREL.Resources.Styles;
	using GARRIRIA.Extensions;
	using CommunityToolkit.Mvvm.ComponentModel;
		using Microsoft.Maui.Controls;
	using GARRIRIA.Models.Factory;
	using GARRIRIA.Models.Gui;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	internal class AlertsListControl
		: GuiControlBase
	{
		private bool _disposed;
		private readonly Grid _content;
		private readonly ScrollView _scrollView;
		private readonly CollectionView _collectionView;
		private readonly ContentView _emptyView;
		private readonly ObservableCollection<Item> _itemsSource;
		/// <summary>
		/// Every live value this control has hooked; Dispose walks this list to unhook them, so any
		/// value subscribed to must also be added here.
		/// </summary>
		private readonly List<LiveValueModel> _liveValueAlerts;

		public AlertsListControl(GuiAlertsModel gui, DeviceModel device) : base(gui)
		{
			_liveValueAlerts = [];
			_itemsSource = [];
			_emptyView = new ContentView()
			{
				Content = new Label()
				{
					Text = AppResources.no_alerts_active,
					FontFamily = "RobotoRegular",
					FontSize = 14,
					HorizontalOptions = LayoutOptions.Center,
					Style = (Microsoft.Maui.Controls.Style)AppStyles.LabelTextStyle,
					Padding = 10
				}
			};

			_collectionView = new CollectionView()
			{
				ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
				{
					ItemSpacing = 5
				},
				EmptyView = _emptyView,
				SelectionMode = SelectionMode.None,
				ItemTemplate = new DataTemplate(() => new ItemTemplate())
			}.Bind(ItemsView.ItemsSourceProperty, static (AlertsListControl alc) => alc._itemsSource, source: this);

			_scrollView = new ScrollView()
			{
				VerticalScrollBarVisibility = ScrollBarVisibility.Default,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				Content = _collectionView
			};

			_content = new Grid
			{
				ColumnDefinitions =
				[
					new ColumnDefinition { Width = GridLength.Star }
				],
				RowDefinitions =
				[
					new RowDefinition { Height = GridLength.Star }
				],
				RowSpacing = 20
			};
			_content.Children.Add(_scrollView);

			Content = _content;
			SetDimensions(gui);

			// The device-alert block's value is added before any channel values, so its active
			// alerts come first in the list at the initial render.
			if (device.Context != null && device.Context.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel deviceAlertBlock) &&
				deviceAlertBlock.LiveValues.TryGet(ValueModelBase.Types.Alert, out LiveValueModel liveValue))
			{
				liveValue.PropertyChanged += OnLiveValuePropertyChanged;
				_liveValueAlerts.Add(liveValue);
			}
			device.Context?.Channels.ForEach(x =>
				x.Value.FunctionBlocks.ForEach(y =>
				{
					if (y.Value.LiveValues.TryGet(ValueModelBase.Types.Alert, out LiveValueModel liveValue))
					{
						liveValue.PropertyChanged += OnLiveValuePropertyChanged;
						_liveValueAlerts.Add(liveValue);
					}
				}
			));

			// Runs after all subscriptions so alerts that were already active before the control
			// was created appear immediately.
			Render();
		}

		private record Item()
		{
			/// <summary>
			/// Key taken from the live value's alert dictionary; Update uses it to find an existing
			/// row for that alert.
			/// </summary>
			public int HashCode { get; set; }
			public string? NameResourceId { get; set; }
			/// <summary>
			/// Looked up from the resource id on every read, not stored.
			/// </summary>
			public string? Name => GetLabelFromRessource(NameResourceId);
			public AlertsCollection.Severities Severity { get; set; }
		}
		protected override void Dispose(bool disposing)
		{
			if (_disposed)
			{
				return;
			}
			if (disposing)
			{
				_itemsSource.Clear();
				_collectionView.ClearValue(CollectionView.ItemsSourceProperty);
				// Without unhooking, the live values would keep the control reachable and keep
				// calling Update on a disposed view.
				_liveValueAlerts.ForEach(x => x.PropertyChanged -= OnLiveValuePropertyChanged);
			}
			_disposed = true;

			base.Dispose(disposing);
		}
		private void Render()
		{
			_itemsSource.Clear();

			_liveValueAlerts.ForEach(liveValue =>
			{
				Update(_itemsSource, liveValue);
			});
		}
		/// <summary>
		/// Brings the list in line with one live value: an alert shown whose bit is now cleared is
		/// removed, and an alert not shown whose bit is now set is appended at the end. Any other
		/// case leaves the list as it is. For example, with an empty list and alerts A and B where
		/// only A's bit is set, A is added; if A's bit then clears and B's sets, A is removed and B
		/// appended.
		/// </summary>
		private static void Update(ObservableCollection<Item> itemsSource, LiveValueModel liveValue)
		{
			// A live value with no alert definitions contributes no rows and removes none.
			if (liveValue.Alerts == null)
			{
				return;
			}

			foreach (var (hashCode, alert) in liveValue.Alerts)
			{
				Item? item = itemsSource.FirstOrDefault(x => x.HashCode == hashCode);
				if (item != null)
				{
					if (!liveValue.Value.IsBitSet(alert.BitPosition))
					{
						_ = itemsSource.Remove(item);
					}
				}
				else
				{
					if (liveValue.Value.IsBitSet(alert.BitPosition))
					{
						itemsSource.Add(new()
						{
							HashCode = hashCode,
							NameResourceId = alert.NameResourceId,
							Severity = alert.Severity
						});
					}
				}
			}
		}
		private void OnLiveValuePropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// Any property change on the value triggers a full reconcile of its alerts, not just
			// changes to Value.
			if (sender is LiveValueModel liveValue)
			{
				Update(_itemsSource, liveValue);
			}
		}
		public class ItemTemplate : ContentView
		{
			private readonly Border _content;
			private readonly Grid _grid;

			public ItemTemplate()
			{
				_grid = new Grid
				{
					ColumnDefinitions =
					[
						new ColumnDefinition { Width = GridLength.Auto },
						new ColumnDefinition { Width = GridLength.Star }
					],
					RowDefinitions =
					[
						new RowDefinition { Height = GridLength.Auto }
					],
					ColumnSpacing = 10
				};

				_grid.Children.Add(
					new Label
					{
						FontFamily = "MaterialSymbols",
						FontSize = 32,
						VerticalOptions = LayoutOptions.Center,
						HorizontalOptions = LayoutOptions.Center
					}
					.Bind(Label.TextProperty, static (Item i) => i.Severity, converter: new SeverityToIconConverter(), fallbackValue: "\uEB8B")
					.Row(0)
					.Column(0)
					.CenterVertical()
				);

				_grid.Children.Add(
					new Label
					{
						BackgroundColor = Colors.Transparent,
						FontSize = 14,
						FontFamily = "RobotoRegular",
					}
					.Bind(Label.TextProperty, static (Item i) => i.Name)
					.Row(0)
					.Column(1)
					.CenterVertical()
				);

				_content = new BorderControl()
				{
					Padding = 10,
					Content = _grid,
					Margin = new(0, 0, 0, 5)
				};

				Content = _content;
			}
		}
	}
}
