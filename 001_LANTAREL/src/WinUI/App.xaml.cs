/*
 * WinUI application entry point that builds its MAUI app through the shared
 * MauiProgram.CreateMauiApp.
 */
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace LANTAREL.WinUI
{
    public partial class App : MauiWinUIApplication
    {
        public App()
        {
            InitializeComponent();
        }

        protected override MauiApp CreateMauiApp()
        {
            return MauiProgram.CreateMauiApp();
        }
    }
}
