/*
 * Base page that binds a page model and ties its handler registration to visibility:
 * RegisterHandlers runs on each appearance and UnregisterHandlers on each disappearance.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using LANTAREL.Extensions;
using LANTAREL.PageModels.Base;
using LANTAREL.Views;

namespace LANTAREL.Pages.Base
{
    internal class PageBase : ContentPage
    {
        public PageBase(PageModelBase pagemodel)
        {
            BindingContext = pagemodel;
        }

        /// <summary>
        /// The as-cast skips the call when the binding context is no longer a PageModelBase.
        /// </summary>
        protected override void OnAppearing()
        {
            (BindingContext as PageModelBase)?.RegisterHandlers();
        }
        protected override void OnDisappearing()
        {
            (BindingContext as PageModelBase)?.UnregisterHandlers();
        }
    }
}
