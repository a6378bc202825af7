/*
 * Shows a block editor by hosting a BlockEditorControl as this view's content and passing the
 * view's Device and FunctionBlock values into it. Both values reach the control through bindings
 * whose source is this view, so callers set them only on the view. Dispose resets the control's
 * two values first and then the view's own two values.
 */
#nullable disable
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LANTAREL.Controls;
using LANTAREL.Resources.Styles;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;

namespace LANTAREL.Views
{
    internal class BlockEditorView : AreaViewBase
    {
        #region Fields

        #region Private

        private bool _disposed;

        private readonly BlockEditorControl _blockEditor;

        #endregion

        #endregion

        #region Constructors

        public BlockEditorView()
        {
            // The static lambdas take the view as a parameter instead of capturing it, and source:
            // this makes that parameter this instance.
            _blockEditor = new BlockEditorControl().Bind(BlockEditorControl.DeviceProperty, static (BlockEditorView bev) => bev.Device, source: this).Bind(BlockEditorControl.FunctionBlockProperty, static (BlockEditorView bev) => bev.FunctionBlock, source: this);

            Content = _blockEditor;
        }

        #endregion

        #region Properties

        #region Public

        public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(BlockEditorView));
        public DeviceModel Device
        {
            get => (DeviceModel)GetValue(DeviceProperty);
            set => SetValue(DeviceProperty, value);
        }

        public static readonly BindableProperty FunctionBlockProperty = BindableProperty.Create(nameof(FunctionBlock), typeof(BlockModelBase), typeof(BlockEditorView));
        public BlockModelBase FunctionBlock
        {
            get => (BlockModelBase)GetValue(FunctionBlockProperty);
            set => SetValue(FunctionBlockProperty, value);
        }

        #endregion

        #endregion



        #region Control Events

        protected override void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls do nothing after the first.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // The control's values are reset before the view's own, so the control is emptied
                // first.
                _blockEditor.ClearValue(BlockEditorControl.DeviceProperty);
                _blockEditor.ClearValue(BlockEditorControl.FunctionBlockProperty);

                ClearValue(DeviceProperty);
                ClearValue(FunctionBlockProperty);
            }

            // The flag is set even when disposing is false, so the base class is reached only once
            // in any case.
            _disposed = true;
            base.Dispose(disposing);
        }

        #endregion
    }
}
