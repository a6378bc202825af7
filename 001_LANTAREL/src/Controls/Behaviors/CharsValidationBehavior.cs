namespace LANTAREL.Controls.Behaviors;

/// <summary>
/// A behavior that checks that every character of the Entry text is of the allowed types; the
/// result is IsValid.
/// </summary>
public class CharsValidationBehavior : Behavior<Entry>
{
    /// <summary>Bindable property for the result of the last check.</summary>
    public static readonly BindableProperty IsValidProperty = BindableProperty.Create(
        propertyName: nameof(IsValid), returnType: typeof(bool),
        declaringType: typeof(CharsValidationBehavior), defaultValue: true, defaultBindingMode: BindingMode.TwoWay);

    /// <summary>Gets or sets whether the text holds only allowed characters.</summary>
    public bool IsValid
    {
        get => (bool)GetValue(IsValidProperty);
        set => SetValue(IsValidProperty, value);
    }

    /// <summary>Gets or sets the allowed character types.</summary>
    public CharsType CharacterType { get; set; } = CharsType.Any;

    /// <inheritdoc />
    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        entry.TextChanged += OnEntryTextChanged;
        IsValid = Validate(entry.Text);
    }

    /// <inheritdoc />
    protected override void OnDetachingFrom(Entry entry)
    {
        base.OnDetachingFrom(entry);
        entry.TextChanged -= OnEntryTextChanged;
    }

    private void OnEntryTextChanged(object? sender, TextChangedEventArgs e) => IsValid = Validate(e.NewTextValue);

    private bool Validate(string? text) => (text ?? string.Empty).All(IsAllowed);

    private bool IsAllowed(char c)
    {
        return (CharacterType.HasFlag(CharsType.LowercaseLetter) && char.IsLower(c))
            || (CharacterType.HasFlag(CharsType.UppercaseLetter) && char.IsUpper(c))
            || (CharacterType.HasFlag(CharsType.Digit) && char.IsDigit(c))
            || (CharacterType.HasFlag(CharsType.Whitespace) && char.IsWhiteSpace(c))
            || (CharacterType.HasFlag(CharsType.NonAlphanumericSymbol) && !char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c))
            || (CharacterType.HasFlag(CharsType.LowercaseLatinLetter) && c is >= 'a' and <= 'z')
            || (CharacterType.HasFlag(CharsType.UppercaseLatinLetter) && c is >= 'A' and <= 'Z');
    }
}
