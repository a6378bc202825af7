/*
 * Shows the editor panel for one function block on one device: a title row with the block's
 * display name and symbol buttons, above a scrollable area filled with controls generated from the
 * block's Gui description. Assigning FunctionBlock rebuilds everything through Update. The buttons
 * only send navigation messages, so help and closing are handled by whichever recipient listens
 * for NavigationControlMessage. Dispose detaches the control from its parent and its handler.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Converters;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls;

internal partial class BlockEditorControl : ContentView, IDisposable
{
	/// <summary>
	/// Set once Dispose has run, so later calls do nothing.
	/// </summary>
	private bool _disposed;
	private Grid _content;
	private StackLayout? _controls;
	private HorizontalStackLayout? _symbolBar;
	private ButtonControl? _helpSymbol;
	private ButtonControl? _closeSymbol;
	private Grid? _titleContainer;
	private readonly FunctionBlockNameConverter _functionBlockNameConverter = new();
	
	public BlockEditorControl()
	{
		// Row 0 holds the title bar at its natural height, and row 1 takes the remaining height
		// for the scrollable controls.
		_content = new Grid
		{
			Padding = 10,
			RowDefinitions = [new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Star }],
		};

		// The title text stretches in column 0, while the symbol bar keeps its own width in column
		// 1.
		_titleContainer = new Grid
		{
			ColumnDefinitions = [new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto }],
		}.Margins(0, 0, 0, 20);

		_symbolBar = new HorizontalStackLayout();
		// The buttons are created once and reused by every Update. Their commands are the
		// properties generated from the [RelayCommand] methods below.
		_helpSymbol = new ButtonControl
		{
			Text = "\uEB8B",
			FontFamily = "MaterialSymbols",
			ToolTip = AppResources.help,
			FontSize = 24,
			WithBackground = false,
			Command = DoOpenHelpCommand,	
		};
		_closeSymbol = new ButtonControl
		{
			Text = "\uE5CD",
			FontFamily = "MaterialSymbols",
			ToolTip = AppResources.close,
			FontSize = 24,
			WithBackground = false,
			Command = DoCloseCommand,
		};

		// Starts as an empty grid; nothing is shown until Update runs.
		Content = _content;
	}

	~BlockEditorControl()
	{
		// Only marks the control disposed, because view cleanup runs only in the disposing branch.
		Dispose(false);
	}

	/// <summary>
	/// Only this property has a change callback, so assigning FunctionBlock is what triggers a
	/// rebuild.
	/// </summary>
	public static readonly BindableProperty FunctionBlockProperty = BindableProperty.Create(nameof(FunctionBlock), typeof(BlockModelBase), typeof(BlockEditorControl), null, BindingMode.OneWay, propertyChanged: FunctionBlockPropertyChanged);
	/// <summary>
	/// Changing Device alone does not rebuild. Device must be set before FunctionBlock, or Update
	/// returns and leaves the view empty.
	/// </summary>
	public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(BlockEditorControl), null, BindingMode.OneWay);

	public BlockModelBase? FunctionBlock
	{
		get => (BlockModelBase?)GetValue(FunctionBlockProperty);
		set => SetValue(FunctionBlockProperty, value);
	}

	public DeviceModel? Device
	{
		get => (DeviceModel?)GetValue(DeviceProperty);
		set => SetValue(DeviceProperty, value);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The title container, symbol bar and buttons are reused, so their parents' child lists are
	/// cleared first to detach them before they are added again.
	/// </summary>
	private void Update()
	{
		_content.DisposeChildViews();
		_titleContainer?.Children.Clear();
		_symbolBar?.Children.Clear();
		_content.Children.Clear();

		if (FunctionBlock is null || Device is null)
		{
			return;
		}

		_titleContainer?.Children.Add(new Label
		{
			Text = _functionBlockNameConverter.Convert(FunctionBlock, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string,
			FontSize = 20,
			FontFamily = "RobotoBold",
		}.Column(0));
		_titleContainer?.Children.Add(_symbolBar?.Column(1));

		// With an empty help context id, only the close button is shown.
		if (!string.IsNullOrEmpty(FunctionBlock.HelpContextId))
		{
			_symbolBar?.Children.Add(_helpSymbol?.Height(32).Width(32));
		}

		_symbolBar?.Children.Add(_closeSymbol?.Height(32).Width(32));

		_content.Children.Add(_titleContainer?.Row(0));

		_controls = new StackLayout();
		_content.Children.Add(new ScrollView
		{
			VerticalScrollBarVisibility = ScrollBarVisibility.Default,
			HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
			Content = _controls,
		}.Row(1));

		// The generated controls go into a fresh StackLayout each time, because the previous one
		// was removed with the content children.
		GuiControlBase.CreateControls(_controls, GuiModelBase.CallbackOptions.None, FunctionBlock.Gui, Device);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (_disposed)
		{
			return;
		}

		if (disposing)
		{
			_titleContainer?.Children.Clear();
			_symbolBar?.Children.Clear();
			_content.Children.Clear();
			_helpSymbol?.ClearValue(ButtonControl.CommandProperty);
			_helpSymbol?.ClearValue(ButtonControl.CommandParameterProperty);
			_closeSymbol?.ClearValue(ButtonControl.CommandProperty);
			this.ClearValue(FunctionBlockProperty);
			this.ClearValue(DeviceProperty);
			BindingContext = null;

			if (Parent is Layout layout)
			{
				layout.Remove(this);
			}

			Handler?.DisconnectHandler();
		}

		_disposed = true;
	}

	private static void FunctionBlockPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		// Null values are ignored, so clearing FunctionBlock leaves the previous layout on screen.
		if (bindable is BlockEditorControl blockEditorControl && newValue is BlockModelBase newFunctionBlock)
		{
			blockEditorControl.Update();
		}
	}

	[RelayCommand]
	private void DoOpenHelp()
	{
		if (FunctionBlock is not null)
		{
			// Passes the block's help context id as the message parameter.
			WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.OpenHelp, FunctionBlock.HelpContextId));
		}
	}

	[RelayCommand]
	private void DoClose()
	{
		WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.CloseBlockEditor, null));
	}
}
