/*
 * Page models get the settings, factory and file-saver services here, plus the factory's logger.
 * RegisterHandlers subscribes to GenericMessage on the default weak-reference messenger and
 * UnregisterHandlers removes that subscription. They belong in pairs, as the toolkit throws when
 * the same recipient registers for a message type twice. Derived models override
 * GenericMessageHandler, which does nothing here.
 */
using CommunityToolkit.Maui.Storage;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Messages;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Settings;

namespace LANTAREL.PageModels.Base
{
    /// <summary>
    /// Base of the page models: holds the services and, while the page is shown, receives the
    /// library's GenericMessage.
    /// </summary>
    public abstract partial class PageModelBase(ISettingsService settingsService, IFactoryService factoryService, IFileSaver fileSaver) : ObservableObject
    {
        public ISettingsService SettingsService { get; } = settingsService;
        public IFactoryService FactoryService { get; } = factoryService;
        public IFileSaver FileSaver { get; } = fileSaver;
        /// <summary>
        /// Read from FactoryService on each access, so it is always the factory's logger.
        /// </summary>
        public ILogger Logger => FactoryService.Logger;

        public virtual void RegisterHandlers()
        {
            // The messenger holds the recipient weakly, so this registration alone does not keep
            // the page model alive.
            WeakReferenceMessenger.Default.Register<GenericMessage>(this, GenericMessageHandler);
        }

        public virtual void UnregisterHandlers()
        {
            WeakReferenceMessenger.Default.Unregister<GenericMessage>(this);
        }

        protected virtual void GenericMessageHandler(object recipient, GenericMessage message) { }
    }
}
