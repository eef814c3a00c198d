using System;

//Add a class for string extensions
public static class StringExtensionsClass
{
    /// <summary>
    /// Cut source if too long, otherwise pads it with ' '
    /// </summary>
    public static String PadRightCut(this String s, int pad_size)
    {
        // Null gives pad_size spaces. With size 4, "abcdef" gives "abcd" and "ab" gives "ab  ".
        String res = (s == null)
            ? (new string(' ', pad_size))
            : s.PadRight(pad_size).Substring(0, pad_size);

        return res;
    }
}
