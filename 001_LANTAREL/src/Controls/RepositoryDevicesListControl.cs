/*
 * Content view with an empty constructor and no content of its own.
 */
using LANTAREL.PageModels.Base;

namespace LANTAREL.Controls
{
    internal class RepositoryDevicesListControl : ContentView
    {
        public RepositoryDevicesListControl()
        {
        }
    }
}
