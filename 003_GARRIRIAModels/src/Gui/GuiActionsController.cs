/*
 * Keeps the GUI-relevant actions from a collection, binds each to this controller and, for
 * visibility, ghosting and enabling, installs a callback that maps the action's combined logic
 * result onto the observable IsVisible or IsGhosting flag.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using System.Runtime.CompilerServices;

namespace GARRIRIA.Models.Gui
{
	public partial class GuiActionsController : ActionsControllerBase
	{
		/// <summary>
		/// The toolkit generates an IsVisible property with change notification from this field, so
		/// code assigns the property, not the field.
		/// </summary>
		[ObservableProperty]
		private bool isVisible;

		[ObservableProperty]
		private bool isGhosting;

		private void ChangeControlProperty(ActionModel action)
		{
			switch (action.Function)
			{
				case ActionFunctions.Visibility:
					IsVisible = action.Logics.IsCombinedResult(action.Options);
				break;

				case ActionFunctions.Ghosting:
					IsGhosting = action.Logics.IsCombinedResult(action.Options);
				break;

				case ActionFunctions.Enabling:
					// Enabling has no flag of its own: a true result clears IsGhosting and a false
					// one sets it.
					IsGhosting = !action.Logics.IsCombinedResult(action.Options);
				break;
			}
		}

		public override void Append(ActionsCollection actions)
		{
			foreach (var action in actions)
			{
				switch (action.Function)
				{
					// Enabling, Visibility and Ghosting get a callback that rewrites IsVisible or
					// IsGhosting from the combined logic result.
					case ActionFunctions.Enabling:
					case ActionFunctions.Visibility:
					case ActionFunctions.Ghosting:
						action.Controller = this;
						action.Callback = ChangeControlProperty;

						_actions.Add(action);
						break;

					// These functions are bound to the controller but get no callback; any
					// function not listed in this switch is not added to _actions.
					case ActionFunctions.IsReadonly:
					case ActionFunctions.OnRead:
					case ActionFunctions.OnWrite:
						action.Controller = this;

						_actions.Add(action);
						break;
				}
			}
		}

		public GuiActionsController(ActionsCollection actions, object parent) : base(actions, parent)
		{
			// Defaults are applied after the base constructor has run: visible and not ghosted.
			this.IsVisible = true;
			this.IsGhosting = false;
		}
	}
}
