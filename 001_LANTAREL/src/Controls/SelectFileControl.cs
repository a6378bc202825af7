/*
 * A labelled path chooser that shows a small caption, a label with the current Filename, and a
 * button that opens either the file picker or the folder picker, depending on the options given to
 * the constructor. The chosen path is written to the two-way Filename bindable property. The path
 * label reads that property through a one-way binding whose source is the control itself. When a
 * picker returns no file or folder, Filename stays unchanged.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Storage;
using LANTAREL.Extensions;
using LANTAREL.Models.Gui;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Controls;

internal class SelectFileControl : ContentView, IDisposable
{
    private bool _disposed;

    /// <summary>
    /// The options object is passed as the CommandParameter, so DoSelectFilePath receives it as
    /// object and has to type-check it.
    /// </summary>
    public SelectFileControl(string label, SelectFileControlOptions options)
    {
        Content = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto },
            },
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
            },
            ColumnSpacing = 5,
            Children =
            {
                new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Bririfen.Grey,
                    FontSize = 9,
                    Text = label
                }.Column(0).Row(0),
                new Label
                {
                    FontAttributes = FontAttributes.None,
                    TextColor = Bririfen.Grey,
                    FontSize = 11
                }.Bind(Label.TextProperty, static (SelectFileControl sfc) => sfc.Filename, mode: BindingMode.OneWay, source: this).Column(0).Row(1),
                new ButtonControl
                {
                    FontSize = 9,
                    Text = AppResources.choose_item,
                    Command = new Command(async parameter => await DoSelectFilePath(parameter)),
                    CommandParameter = options,
                    Padding = new Thickness(5, 2, 5, 2),
                    Style = AppStyles.ButtonPrimaryStyle,
                    PointerOverStyle = AppStyles.ButtonPrimaryPointerOverStyle
               }.CenterVertical().Column(1).RowSpan(2)
            }
        };
    }

    ~SelectFileControl()
    {
        // Only sets _disposed. Clearing Filename happens only through Dispose().
        Dispose(false);
    }

    public string Filename
    {
        // Returns string.Empty until a path is picked or bound.
        get => (string)GetValue(FilenameProperty);
        set => SetValue(FilenameProperty, value);
    }

    /// <inheritdoc />
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Resets Filename to its default, string.Empty.
            ClearValue(FilenameProperty);
        }

        _disposed = true;
    }

    private async Task DoSelectFilePath(object? options)
    {
        // A parameter that is not SelectFileControlOptions, or a Type that matches neither case,
        // does nothing.
        if (options is SelectFileControlOptions sfco)
        {
            switch (sfco.Type)
            {
                case SelectFileControlOptions.Types.Filepicker:
                    // Passes sfco.Options to the file picker. The pattern match fails on the null
                    // result that a cancelled picker gives.
                    if (await FilePicker.Default.PickAsync(sfco.Options) is FileResult fileResult)
                    {
                        Filename = fileResult.FullPath;
                    }

                    break;
                case SelectFileControlOptions.Types.Folderpicker:
                    // The folder picker is called without any settings from sfco. A result with no
                    // Folder leaves Filename unchanged.
                    FolderPickerResult folderPickerResult = await FolderPicker.Default.PickAsync();

                    if (folderPickerResult.Folder is not null)
                    {
                        Filename = folderPickerResult.Folder!.Path;
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// Because the default binding mode is TwoWay, a binding to this property writes the picked
    /// path back to its source.
    /// </summary>
    public static readonly BindableProperty FilenameProperty = BindableProperty.Create(nameof(Filename), typeof(string), typeof(SelectFileControl), string.Empty, BindingMode.TwoWay);
}
