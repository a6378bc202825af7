// Stand-in for CommunityToolkit.Maui (not served by the package registry here): the members the
// app calls. The file dialogs ask the host for a path through Stubs.HostPrompt.
using System.Globalization;
using Stubs;

namespace CommunityToolkit.Maui
{
    /// <summary>
    /// The toolkit's ValidationFlags also has other members, such as ValidateOnValueChanged and
    /// ValidateOnFocusing, but this stub keeps only None and ValidateOnAttaching.
    /// </summary>
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// This returns the builder unchanged and registers nothing, whereas the toolkit's method
        /// sets up its services and handlers.
        /// </summary>
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Storage
{
    public interface IFileSaver
    {
        Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default);
    }

    public record FileSaverResult(string? FilePath, Exception? Exception)
    {
        public bool IsSuccessful => Exception is null;

        public void EnsureSuccess()
        {
            if (Exception is not null)
            {
                throw Exception;
            }
        }
    }

    /// <summary>
    /// Asks for the folder to save into; an empty answer cancels.
    /// </summary>
    public class FileSaver : IFileSaver
    {
        public static IFileSaver Default { get; } = new FileSaver();

        public async Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default)
        {
            var folder = await HostPrompt.Ask($"Save \"{fileName}\" in folder:");
            if (string.IsNullOrWhiteSpace(folder))
            {
                return new(null, new OperationCanceledException("Saving was cancelled"));
            }

            try
            {
                var path = Path.Combine(folder.Trim(), fileName);
                stream.Position = 0;
                await using var file = File.Create(path);
                await stream.CopyToAsync(file, cancellationToken);
                return new(path, null);
            }
            catch (Exception exception)
            {
                return new(null, exception);
            }
        }
    }

    public record Folder(string Path, string Name);

    public record FolderPickerResult(Folder? Folder, Exception? Exception);

    /// <summary>
    /// Asks for a folder; an empty answer or a folder that does not exist gives no folder.
    /// </summary>
    public class FolderPicker
    {
        public static FolderPicker Default { get; } = new();

        public async Task<FolderPickerResult> PickAsync(CancellationToken cancellationToken = default)
        {
            var path = (await HostPrompt.Ask("Pick a folder:"))?.Trim();
            return Directory.Exists(path)
                ? new(new Folder(path, System.IO.Path.GetFileName(path)), null)
                : new(null, new OperationCanceledException("No folder was picked"));
        }
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    [Flags]
    public enum ValidationFlags
    {
        None = 0,
        ValidateOnAttaching = 1,
    }

    /// <summary>
    /// Validates the text of the entry it is attached to and reports the result in IsValid: when
    /// attached (with ValidateOnAttaching), on every change of the text and on ForceValidate.
    /// </summary>
    public abstract class ValidationBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty IsValidProperty =
            BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(ValidationBehavior), true, BindingMode.OneWayToSource);

        private Entry? _entry;

        public bool IsValid
        {
            get => (bool)GetValue(IsValidProperty);
            set => SetValue(IsValidProperty, value);
        }

        public ValidationFlags Flags { get; set; }

        protected abstract bool Validate(string? text);

        public ValueTask ForceValidate(CancellationToken token = default)
        {
            IsValid = Validate(_entry?.Text);
            return ValueTask.CompletedTask;
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _entry = bindable as Entry;
            if (_entry is not null)
            {
                _entry.TextChanged += OnTextChanged;
            }
            if (Flags.HasFlag(ValidationFlags.ValidateOnAttaching))
            {
                _ = ForceValidate();
            }
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            if (_entry is not null)
            {
                _entry.TextChanged -= OnTextChanged;
            }
            _entry = null;
            base.OnDetachingFrom(bindable);
        }

        /// <summary>
        /// This validates on every text change whatever Flags holds, whereas the toolkit validates
        /// on value changes only when ValidateOnValueChanged is set.
        /// </summary>
        private void OnTextChanged(object? sender, TextChangedEventArgs e) => _ = ForceValidate();
    }

    /// <summary>
    /// Valid is a number of the current culture within MinimumValue and MaximumValue with at most
    /// MaximumDecimalPlaces decimals.
    /// </summary>
    public class NumericValidationBehavior : ValidationBehavior
    {
        public static readonly BindableProperty MinimumValueProperty =
            BindableProperty.Create(nameof(MinimumValue), typeof(double), typeof(NumericValidationBehavior), double.NegativeInfinity);

        public static readonly BindableProperty MaximumValueProperty =
            BindableProperty.Create(nameof(MaximumValue), typeof(double), typeof(NumericValidationBehavior), double.PositiveInfinity);

        public double MinimumValue
        {
            get => (double)GetValue(MinimumValueProperty);
            set => SetValue(MinimumValueProperty, value);
        }

        public double MaximumValue
        {
            get => (double)GetValue(MaximumValueProperty);
            set => SetValue(MaximumValueProperty, value);
        }

        public int MaximumDecimalPlaces { get; set; } = int.MaxValue;

        protected override bool Validate(string? text)
        {
            if (!double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
            {
                return false;
            }

            var separator = text!.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal);
            var decimals = separator < 0 ? 0 : text.Length - separator - CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Length;

            return decimals <= MaximumDecimalPlaces && number >= MinimumValue && number <= MaximumValue;
        }
    }
}
