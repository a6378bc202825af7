/*
 * Extension methods for enums, strings, byte arrays, sequences and booleans. They turn enum values
 * into their numeric text and pull COM port names, USB vendor and product ids and a hardware id
 * segment out of device identifier strings. They also convert hex and Base64 and format a hex dump
 * with offset, hex and character columns. The methods are independent and share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GARRIRIA.Extensions;

public static class Extensions
{
    /// <summary>
    /// Goes through Convert.ToUInt32, so a member with value 3 gives "3", while a negative enum
    /// value throws OverflowException.
    /// </summary>
    public static string ToNumericString<T>(this T enumValue) where T : System.Enum
    {
        return System.Convert.ToUInt32(enumValue).ToString();
    }

    public static string UntilSpace(this string input)
    {
        // Null or empty input is returned as is; otherwise the text before the first space is
        // kept, e.g. "COM3 (USB)" gives "COM3".
        if (string.IsNullOrEmpty(input)) return input;
        
        int index = input.IndexOf(' ');
        if (index >= 0)
        {
            return input.Substring(0, index);
        }
        return input;
    }
    
    public static string GrepComPort(this string str)
    {
        var pattern = @"(COM[0-9]+)";
        var regex = new Regex(pattern);
        var matches = regex.Matches(str);
        // Exactly one match is required; with none or several the whole input comes back
        // unchanged, e.g. "USB Serial (COM4)" gives "COM4".
        return matches.Count == 1 ? matches[0].Value : str;
    }
    
    public static ushort GrepVendorId(this string str)
    {
        var pattern = @"VID_([A-F0-9]+)";
        var regex = new Regex(pattern, RegexOptions.Compiled);
        var matches = regex.Matches(str);
        // The captured digits are parsed as base 16, so "VID_0403" gives 1027. No match or several
        // matches yield 0, and more than four hex digits overflow ushort and throw.
        return matches.Count == 1 ? Convert.ToUInt16(matches[0].Groups[1].Value, 16) : (ushort)0;
    }
    
    public static ushort GrepProductId(this string str)
    {
        var pattern = @"PID_([A-F0-9]+)";
        var regex = new Regex(pattern, RegexOptions.Compiled);
        var matches = regex.Matches(str);
        // Same rule as the vendor id, e.g. "PID_6001" gives 24577.
        return matches.Count == 1 ? Convert.ToUInt16(matches[0].Groups[1].Value, 16) : (ushort)0;
    }

    public static string GrepUsbHardwareGuid(this string str)
    {
        // Takes the third backslash-separated segment and returns its part before the first '&'.
        // For "USB\VID_0403&PID_6001\A1B2&0" that is "A1B2"; fewer than three segments give an
        // empty string.
        var array = str.Split('\\');
        if (array.Length >= 3)
        {
            var subarr = array[2].Split('&');
            if (subarr.Length > 0)
            {
                return subarr[0];
            }
        }

        return string.Empty;
    }
    
    public static byte[] HexStrToBytes(this string str)
    {
        // Reads two characters per byte as hexadecimal, so "0AFF1" yields 0x0A, 0xFF and drops the
        // odd trailing character. Non-hex characters throw FormatException.
        return Enumerable.Range(0, str.Length / 2).Select(x => Convert.ToByte(str.Substring(x * 2, 2), 16)).ToArray();
    }
    
    public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T> action)
    {
        foreach (var item in enumerable)
        {
            action(item);
        }
    }
    
    public static byte[] ToBase64Bytes(this byte[] bytes)
    {
        // Base64 needs four characters per started group of three bytes, so 5 bytes need
        // ceil(5/3)*4 = 8 characters; each ASCII character is then narrowed to one byte.
        var base64Chars = new char[(int) Math.Ceiling(bytes.Length / 3d) * 4];
        System.Convert.ToBase64CharArray(bytes, 0, bytes.Length, base64Chars, 0);
        return base64Chars.Select(c => (byte) c).ToArray();
    }
    
    public static byte[] FromBase64Bytes(this byte[] base64Bytes)
    {
        // Decodes the bytes as UTF-8 text and then as Base64, reversing ToBase64Bytes; invalid
        // Base64 throws FormatException.
        return System.Convert.FromBase64String(Encoding.UTF8.GetString(base64Bytes, 0, base64Bytes.Length));
    }
    
    public static string HexDump(this byte[] bytes, int bytesPerLine = 16)
    {
        if (bytes == null) return "<null>";
        int bytesLength = bytes.Length;

        char[] HexChars = "0123456789ABCDEF".ToCharArray();

        int firstHexColumn =
            8   // 8 characters for the address
            + 3;   // 3 spaces

        // With the default 16 bytes per line this is 11 + 48 + 1 + 2 = 62, so a line holds 78
        // characters plus the newline.
        int firstCharColumn = firstHexColumn
                              + bytesPerLine * 3       // - 2 digit for the hexadecimal value and 1 space
                              + (bytesPerLine - 1) / 8 // - 1 extra space every 8 characters from the 9th
                              + 2;                     // - 2 extra spaces 

        int lineLength = firstCharColumn
                         + bytesPerLine     // - characters to show the ascii value
                         + Environment.NewLine.Length; // Carriage return and line feed (should normally be 2)

        // One line buffer is reused for every row; each row overwrites its columns in place before
        // being appended.
        char[] line = (new String(' ', lineLength - Environment.NewLine.Length) + Environment.NewLine).ToCharArray();
        var expectedLines = (bytesLength + bytesPerLine - 1) / bytesPerLine;
        var result = new StringBuilder(expectedLines * lineLength);

        for (int i = 0; i < bytesLength; i += bytesPerLine)
        {
            // The eight address digits are the row's starting offset in hex, e.g. the third row at
            // 16 bytes per line shows 00000020.
            line[0] = HexChars[(i >> 28) & 0xF];
            line[1] = HexChars[(i >> 24) & 0xF];
            line[2] = HexChars[(i >> 20) & 0xF];
            line[3] = HexChars[(i >> 16) & 0xF];
            line[4] = HexChars[(i >> 12) & 0xF];
            line[5] = HexChars[(i >> 8) & 0xF];
            line[6] = HexChars[(i >> 4) & 0xF];
            line[7] = HexChars[(i >> 0) & 0xF];

            int hexColumn = firstHexColumn;
            int charColumn = firstCharColumn;

            for (int j = 0; j < bytesPerLine; j++)
            {
                // Every eighth byte after the first adds one extra space, matching the
                // (bytesPerLine - 1) / 8 term in the layout.
                if (j > 0 && (j & 7) == 0) hexColumn++;
                // Past the end of the data the slots are blanked, so bytes from the previous row
                // don't linger in the last row.
                if (i + j >= bytesLength)
                {
                    line[hexColumn] = ' ';
                    line[hexColumn + 1] = ' ';
                    line[charColumn] = ' ';
                }
                else
                {
                    byte b = bytes[i + j];
                    line[hexColumn] = HexChars[(b >> 4) & 0xF];
                    line[hexColumn + 1] = HexChars[b & 0xF];
                    // Bytes below 32 print as a middle dot; bytes 128 and up are cast straight to
                    // Latin-1 characters.
                    line[charColumn] = (b < 32 ? '·' : (char) b);
                }
                hexColumn += 3;
                charColumn++;
            }
            result.Append(line);
        }

        // The leading newline starts the dump on its own line; an empty array gives only that
        // newline.
        return Environment.NewLine + result.ToString();
    }
    
    public static bool Toggle(this bool value)
    {
        return !value;
    }
}
