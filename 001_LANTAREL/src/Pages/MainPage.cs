/*
 * Builds the main page as a four-column, three-row grid whose navigation, widgets and help column
 * widths are bound to the page model, so changing those model values resizes or collapses each
 * area. Navigation, header, widgets and help views are taken directly from the model, while the
 * diagram and content slots are ContentViews bound to model properties, so replacing those
 * properties swaps the displayed view.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.Logging;
using LANTAREL.PageModels;
using LANTAREL.Pages.Base;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Pages;

[SuppressMessage("Maintainability", "CA1506:Avoid excessive class coupling")]
class MainPage : PageBase
{
	/// <summary>
	/// The page model is passed to the base page, which the compiled bindings below rely on for
	/// their MainPageModel source.
	/// </summary>
	public MainPage(MainPageModel pageModel, ILogger<MainPage> logger) : base(pageModel)
	{
		Style = AppStyles.MainPageStyle;

		// Row 0 is a fixed 60-unit header band, row 1 sizes to the diagram, and row 2 fills the
		// rest; help spans rows 1–2 in column 3.
		Content = new Grid()
		{
			RowSpacing = 10,
			ColumnSpacing = 10,

			ColumnDefinitions =
			{
				new ColumnDefinition().Bind(ColumnDefinition.WidthProperty, static (MainPageModel vm) => vm.NavigationAreaWidth),
				new ColumnDefinition { Width = GridLength.Star },
				new ColumnDefinition().Bind(ColumnDefinition.WidthProperty, static (MainPageModel vm) => vm.WidgetsAreaWidth),
				new ColumnDefinition().Bind(ColumnDefinition.WidthProperty, static (MainPageModel vm) => vm.HelpAreaWidth)
			},

			RowDefinitions =
			{
				new RowDefinition { Height = new GridLength(60, GridUnitType.Absolute) },
				new RowDefinition { Height = GridLength.Auto },
				new RowDefinition { Height = GridLength.Star }
			},

			Children =
			{
				pageModel.NavigationArea
					.Margins(10, 10, 0, 10)
					.Column(0)
					.Row(0)
					.RowSpan(3),

				pageModel.HeaderArea
					.Margins(0, 10, 10, 0)
					.Column(1)
					.Row(0)
					.ColumnSpan(3),

				new ContentView()
					.Bind(ContentView.ContentProperty, static (MainPageModel vm) => vm.DiagramPresenter)
					.Column(1)
					.Row(1)
					.ColumnSpan(2),

				new ContentView()
					.Bind(ContentView.ContentProperty, static (MainPageModel vm) => vm.ContentArea)
					.Margins(0, 0, 0, 10)
					.Column(1)
					.Row(2),

				pageModel.WidgetsArea
					.Margins(0, 0, 0, 10)
					.Column(2)
					.Row(2),

				pageModel.HelpArea
					.Margins(0, 0, 10, 10)
					.Column(3)
					.RowSpan(2)
					.Row(1)
			}
		};
	}
}
