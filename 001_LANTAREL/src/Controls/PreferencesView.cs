/*
 * Builds a preferences panel with a title and a language fieldset holding two buttons. Each button
 * passes a `Commands` value to the command generated from `DoSetLanguage`, which forwards it as a
 * `NavigationControlMessage` on the default weak messenger. The view itself never changes the
 * language; whoever receives the message does that. Disposal clears both button command bindings
 * before the base class disposes.
 */
using System.CodeDom.Compiler;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Layouts;
using LANTAREL.Controls;
using LANTAREL.Controls.Gui;
using LANTAREL.Resources.Styles;
using LANTAREL.Views.Base;
using static LANTAREL.Controls.NavigationControl;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace LANTAREL.Controls;

internal partial class PreferencesView : AreaViewBase
{
	private bool _disposed;

	private readonly VerticalStackLayout _content;
	private readonly ButtonControl _germanButton;
	private readonly ButtonControl _englishButton;

	public PreferencesView()
	{
		// The command comes from `[RelayCommand]` on `DoSetLanguage` and is bound with OneTime
		// mode and this view as source, so it is read once and later changes to the property are
		// not picked up.
		_germanButton = new ButtonControl
		{
			Text = "Deutsch",
			FontSize = 14,
			FontFamily = "RobotoRegular",
			Padding = new Thickness(10, 5),
			CommandParameter = Commands.ChangeLanguageToGerman,
			Style = (Style)AppStyles.ButtonPrimaryStyle,
			PointerOverStyle = (Style)AppStyles.ButtonPrimaryPointerOverStyle
		}
		.Bind(ButtonControl.CommandProperty,
			  nameof(DoSetLanguageCommand),
			  source:this,
			  mode:BindingMode.OneTime);

		_englishButton = new ButtonControl
		{
			Text = "English",
			FontSize = 14,
			FontFamily = "RobotoRegular",
			Padding = new Thickness(10, 5),
			CommandParameter = Commands.ChangeLanguageToEnglish,
			Style = (Style)AppStyles.ButtonPrimaryStyle,
			PointerOverStyle = (Style)AppStyles.ButtonPrimaryPointerOverStyle
		}
		.Bind(ButtonControl.CommandProperty,
			  nameof(DoSetLanguageCommand),
			  source: this,
			  mode: BindingMode.OneTime);

		_content = new VerticalStackLayout
		{
			Spacing = 20,
			Padding = 10,
			Children =
			{
				new Label
				{
					Text = AppResources.preferences,
					FontSize = 20,
					FontFamily = "RobotoBold"
				},
				new FieldsetControl(AppResources.language, new HorizontalStackLayout
				{
					Spacing = 10,
					Children =
					{
						_germanButton,
						_englishButton
					}
				})
			}
		};

		Content = _content;
	}

	/// <summary>
	/// A second call returns at once because of the `_disposed` guard. Command values are cleared
	/// only when `disposing` is true, so the buttons stop referring to this view's command.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (_disposed)
		{
			return;
		}

		if (disposing)
		{
			_germanButton.ClearValue(ButtonControl.CommandProperty);
			_englishButton.ClearValue(ButtonControl.CommandProperty);
		}

		_disposed = true;
		base.Dispose(disposing);
	}

	[RelayCommand]
	private void DoSetLanguage(object command)
	{
		// A parameter that is not a `Commands` value, including null, sends nothing.
		if (command is Commands cmd)
			WeakReferenceMessenger.Default.Send(
				new Models.Messages.NavigationControlMessage(cmd));
	}
}
