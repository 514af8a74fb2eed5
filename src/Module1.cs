/*
 * Holds shared helpers of two kinds: packing and reading big-endian integers in byte lists, and a
 * file-based INI reader with the calling shape of the Windows profile functions, which
 * APPLICATION_SETTINGS calls. Every profile call rereads and parses the whole file, so nothing is
 * cached between calls and each call sees the file as it is on disk. Two counters shared across
 * the program sit alongside.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

//Shared helpers: big-endian (MSB first) numbers in the unit's binary records
internal static class Module1
{
    public static void Add_UInt16(ref List<byte> Data_List, UInt16 Value)
    {
        // The high byte goes first, so 0x1234 adds 0x12 then 0x34. The byte cast keeps the low 8
        // bits.
        Data_List.Add((byte)(Value >> 8));
        Data_List.Add((byte)Value);
    }

    public static void Add_UInt32(ref List<byte> Data_List, UInt32 Value)
    {
        // The upper half goes first, so 0x12345678 adds 12, 34, 56, 78.
        Add_UInt16(ref Data_List, (UInt16)(Value >> 16));
        Add_UInt16(ref Data_List, (UInt16)Value);
    }

    public static void Add_Int32(ref List<byte> Data_List, Int32 Value)
    {
        // The cast keeps the bit pattern, so -1 is written as FF FF FF FF.
        Add_UInt32(ref Data_List, (UInt32)Value);
    }

    //Reads Size bytes MSB first from Index and moves Index past them; Default_Value when the list is too short
    public static uint Get_Int_From_Byte_Array(List<byte> Data_List, ref int Index, int Size, uint Default_Value)
    {
        // A null or too-short list still moves Index by Size, so later reads stay aligned with the
        // layout.
        if (Data_List == null || Index + Size > Data_List.Count)
        {
            Index += Size;
            return Default_Value;
        }
        uint Result = 0;
        for (int i = 0; i < Size; i++)
        {
            // Bytes [0x01, 0x02] with Size 2 give 0x0102 = 258. A Size above 4 shifts the first
            // bytes out of the 32-bit result.
            Result = (Result << 8) | Data_List[Index++];
        }
        return Result;
    }

    //================================================================================================
    // INI files readers, with the contracts of the Windows profile functions
    //================================================================================================
    //Sections in file order, each with its "key=value" lines in file order, blanks around the '=' dropped
    private static List<KeyValuePair<string, List<string>>> Read_Ini_File(string Path)
    {
        var Sections = new List<KeyValuePair<string, List<string>>>();
        // A missing file reads as no sections, so the name count is 0 and key lookups fall back to
        // their defaults.
        if (!File.Exists(Path))
            return Sections;
        foreach (string Raw_Line in File.ReadAllLines(Path, Encoding.Default))
        {
            string Line = Raw_Line.Trim();
            // Lines before the first header, blank lines and lines starting with ';' are dropped.
            // A line without '=' is kept as it is.
            if (Line.StartsWith("[") && Line.EndsWith("]"))
                Sections.Add(new KeyValuePair<string, List<string>>(Line.Substring(1, Line.Length - 2).Trim(), new List<string>()));
            else if (Sections.Count > 0 && Line.Length > 0 && !Line.StartsWith(";"))
                Sections[Sections.Count - 1].Value.Add(Line.IndexOf('=') > 0 ? Line.Substring(0, Line.IndexOf('=')).Trim() + "=" + Line.Substring(Line.IndexOf('=') + 1).Trim() : Line);
        }
        return Sections;
    }

    private static List<string> Get_Section_Lines(string Section, string Path)
    {
        var Lines = new List<string>();
        foreach (var Item in Read_Ini_File(Path))
            if (string.Equals(Item.Key, Section, StringComparison.OrdinalIgnoreCase))
                Lines.AddRange(Item.Value);
        return Lines;
    }

    private static string Get_Key_Value(string Section, string Key, string Path)
    {
        foreach (string Line in Get_Section_Lines(Section, Path))
        {
            int Equal_Index = Line.IndexOf('=');
            // The first matching key in the section wins.
            if (Equal_Index > 0 && string.Equals(Line.Substring(0, Equal_Index).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                return Line.Substring(Equal_Index + 1).Trim();
        }
        return null;
    }

    //Copies the strings, each ending with a null, into the buffer; returns the characters copied without the last null
    private static int Copy_Null_Separated(List<string> Strings, byte[] Buffer, int Size)
    {
        int Count = 0;
        foreach (string Item in Strings)
        {
            byte[] Bytes = Encoding.Default.GetBytes(Item + "\0");
            // Size - 1 keeps one byte for the final null. The first string that does not fit stops
            // the copy, so it and all later strings are dropped.
            if (Count + Bytes.Length > Size - 1)
                break;
            Array.Copy(Bytes, 0, Buffer, Count, Bytes.Length);
            Count += Bytes.Length;
        }
        if (Count < Size)
            Buffer[Count] = 0;
        return Count;
    }

    public static int GetPrivateProfileSectionNames(byte[] Return_Buffer, int Size, string File_Name)
    {
        var Names = new List<string>();
        foreach (var Item in Read_Ini_File(File_Name))
            Names.Add(Item.Key);
        return Copy_Null_Separated(Names, Return_Buffer, Size);
    }

    public static int GetPrivateProfileSection(string Section, byte[] Return_Buffer, int Size, string File_Name)
    {
        return Copy_Null_Separated(Get_Section_Lines(Section, File_Name), Return_Buffer, Size);
    }

    public static int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder Return_Value, int Size, string File_Name)
    {
        // A missing key falls back to Default, and a null Default falls back to an empty string.
        string Value = Get_Key_Value(Section, Key, File_Name) ?? Default ?? "";
        if (Value.Length > Size - 1)
            Value = Value.Substring(0, Size - 1);
        Return_Value.Length = 0;
        Return_Value.Append(Value);
        return Value.Length;
    }

    public static int GetPrivateProfileInt(string Section, string Key, int Default, string File_Name)
    {
        string Value = Get_Key_Value(Section, Key, File_Name);
        int Digits = 0;
        // Only the leading digits count, with one leading minus allowed. For example, 12abc gives
        // 12, while abc, a lone minus or a number too big for int gives Default.
        while (Value != null && Digits < Value.Length && (char.IsDigit(Value[Digits]) || (Digits == 0 && Value[0] == '-')))
            Digits++;
        int Result;
        return (Value != null && int.TryParse(Value.Substring(0, Digits), out Result)) ? Result : Default;
    }
}

//Countdowns of the RX/TX leds, set when the serial line receives or sends
internal static class Global_Variables
{
    public static int Last_Response_Timeout_Counter;
    public static int Last_Command_Timeout_Counter;
}
