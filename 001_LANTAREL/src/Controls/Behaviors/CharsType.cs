namespace LANTAREL.Controls.Behaviors;

/// <summary>
/// Flags representing the types of characters allowed in a password.
/// </summary>
[Flags]
public enum CharsType
{
    /// <summary>Lowercase letter (any language).</summary>
    LowercaseLetter = 1,
    /// <summary>Uppercase letter (any language).</summary>
    UppercaseLetter = 2,
    /// <summary>Any letter (any language).</summary>
    Letter = 3,
    /// <summary>Unicode decimal digit (0-9, ARABIC-INDIC, FULLWIDTH, etc.).</summary>
    Digit = 4,
    /// <summary>Letter or digit (any language).</summary>
    Alphanumeric = 7,
    /// <summary>Whitespace character (space, tab, no-break space, etc.).</summary>
    Whitespace = 8,
    /// <summary>Non-alphanumeric character (punctuation, symbols, etc.).</summary>
    NonAlphanumericSymbol = 16,
    /// <summary>Lowercase Latin letter (a-z).</summary>
    LowercaseLatinLetter = 32,
    /// <summary>Uppercase Latin letter (A-Z).</summary>
    UppercaseLatinLetter = 64,
    /// <summary>Latin letter (A-Z or a-z).</summary>
    LatinLetter = 96,
    /// <summary>Any character type.</summary>
    Any = 31
}
