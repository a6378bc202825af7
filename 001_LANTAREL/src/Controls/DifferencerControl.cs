/*
 * Builds the screen for a differencer model. A single-column grid stacks the Expected and Current
 * binding views, a difference list, then the Weight and Symbol binding views. All of this happens
 * in the constructor, after the model has gone to the base constructor. The grid's visibility then
 * follows the action controller, and its size comes from the model.
 */
using System.Linq.Expressions;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Views;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using Grid = Microsoft.Maui.Controls.Grid;
using Label = Microsoft.Maui.Controls.Label;

namespace LANTAREL.Controls;

/// <summary>
/// Control shown for a GuiDifferencerModel; its only member is the constructor.
/// </summary>
internal class DifferencerControl : GuiControlBase {
    #region Constructors

    /// <summary>
    /// Rows 0, 2 and 4 are fixed at 40, 80 and 40, so the two star rows for Current and Weight
    /// split the rest equally. A 400-unit frame leaves 240, giving each 120. Width and height pass
    /// through RasterSize last.
    /// </summary>
    public DifferencerControl(GuiDifferencerModel gui) : base(gui) {
  #region UI

         // Full control
            Content = new Grid {
                ColumnDefinitions = new ColumnDefinitionCollection {
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions = new RowDefinitionCollection {
                    new RowDefinition { Height = 40 }, // For binding: Expected
                    new RowDefinition { Height = GridLength.Star }, // For binding: Current
                    new RowDefinition { Height = 80 }, // For difference list
                    new RowDefinition { Height = GridLength.Star }, // For binding: Weight
                    new RowDefinition { Height = 40 } // For binding: Symbol
                },
                Children = {
                    new BindingView(GuiModelBase.BindingVariants.Expected, height: 40).Column(0).Row(0), // Binding - Expected
                    new BindingView(GuiModelBase.BindingVariants.Current, height: 40).Column(0).Row(1), // Binding - Current
                    new DifferencerView().Column(0).Row(2), // Comparision - Difference List
                    new BindingView(GuiModelBase.BindingVariants.Weight, height: 40).Column(0).Row(3), // Binding - Weight
                    new BindingView(GuiModelBase.BindingVariants.Symbol, height: 40).Column(0).Row(4) // Binding - Symbol
                }
            };

            // Binds the visibility value to the action controller
            Content.Bind(IsVisibleProperty, nameof(GuiActionsController.IsVisible), source: Actions, mode: BindingMode.OneWay);

            // Assigns the frame size
            Content.Width(RasterSize(gui.Width))
                .Height(RasterSize(gui.Height));

        #endregion
    }

    #endregion
}
