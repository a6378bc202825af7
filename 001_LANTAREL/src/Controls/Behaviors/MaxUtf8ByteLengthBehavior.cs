namespace LANTAREL.Controls.Behaviors;

/// <summary>
/// A behavior that limits the number of UTF-8 bytes in Entry text.
/// </summary>
public class MaxUtf8ByteLengthBehavior : Behavior<Entry>
{
    /// <summary>Bindable property for the maximum number of UTF-8 bytes allowed.</summary>
    public static readonly BindableProperty MaxByteLengthProperty = BindableProperty.Create(
        propertyName: nameof(MaxByteLength), returnType: typeof(int), 
        declaringType: typeof(MaxUtf8ByteLengthBehavior), defaultValue: 0);

    // State variables
    private string _lastValidText = string.Empty;
    private bool _isProcessing;

    /// <summary>Gets or sets the maximum number of UTF-8 bytes allowed.</summary>
    public int MaxByteLength
    {
        get => (int)GetValue(MaxByteLengthProperty);
        set => SetValue(MaxByteLengthProperty, value);
    }

    /// <inheritdoc />
    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        entry.TextChanged += OnEntryTextChanged;
        // The text present at attach time becomes the first revert target without being checked
        // against the limit.
        _lastValidText = entry.Text ?? string.Empty;
    }

    /// <inheritdoc />
    protected override void OnDetachingFrom(Entry entry)
    {
        base.OnDetachingFrom(entry);
        entry.TextChanged -= OnEntryTextChanged;
    }

    /// <summary>
    /// Processes the text changes of the attached Entry to enforce the UTF-8 byte limit.
    /// </summary>
    private void OnEntryTextChanged(object? sender, TextChangedEventArgs e)
    {
        // Setting entry.Text below raises TextChanged again, and that nested call returns here, so
        // the reverted text is not rechecked.
        if (_isProcessing)
            return;

        if (sender is Entry entry)
        {
            var newText = e.NewTextValue ?? string.Empty;
            var byteCount = System.Text.Encoding.UTF8.GetByteCount(newText);

            // With the default limit of 0, only empty text is accepted. The limit counts UTF-8
            // bytes, not characters: with a limit of 3, "aé" (1 + 2 bytes) is kept but "éé" (4
            // bytes) is reverted.
            if (byteCount <= MaxByteLength)
            {
                // Valid length
                _lastValidText = newText;
                return;
            }

            // Invalid length: revert to last valid text
            // To avoid infinite recursion, we set a flag.
            _isProcessing = true;
            
            // If the user typed too much, we revert to the last valid text.
            // This prevents invalid strings from ever entering the accepted field.
            entry.Text = _lastValidText;

            _isProcessing = false;
        }
    }

}
