/*
 * Shows a fixed about page: a large bold heading, two text paragraphs and a monospaced version
 * line, stacked top to bottom.
 */
using LANTAREL.Resources.Styles;
using LANTAREL.Views.Base;

namespace LANTAREL.Views;

/// <summary>
/// AboutView - the program's name, what it is for and its version.
/// </summary>
internal class AboutView : AreaViewBase
{
    public AboutView()
    {
        // Font family and size set on each label are local values, so they take precedence over
        // the same setters in LabelTextStyle.
        Content = new VerticalStackLayout
        {
            Spacing = 10,
            Padding = 20,
            Children =
            {
                new Label { Text = AppResources.jalnenex, FontFamily = "RobotoBold", FontSize = 35 }.Style(AppStyles.LabelTextStyle),
                new Label { Text = AppResources.dlg_about_part_1, FontFamily = "RobotoRegular", FontSize = 14 }.Style(AppStyles.LabelTextStyle),
                new Label { Text = AppResources.dlg_about_part_2, FontFamily = "RobotoRegular", FontSize = 14 }.Style(AppStyles.LabelTextStyle),
                new Label { Text = $"{AppResources.version} {App.GetAppVersion()}", FontFamily = "RobotoMonoRegular", FontSize = 14 }.Style(AppStyles.LabelTextStyle),
            }
        };
    }
}
