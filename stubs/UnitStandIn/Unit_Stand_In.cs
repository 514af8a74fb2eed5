//======================================================================
// Unit stand-in: stands in for the vehicle telematics unit at the far end of ZendaTra's serial
// line, a device that can't be had here. Written from the program's callers and the unit protocol
// notes; its framing is its own. It shares with the program only the numeric constants of
// src/GLOBAL_DEFINES/Global_Defines.cs (command codes, message types).
//
// mono UnitStandIn.exe --port PTY [--vin TEXT] [--diag MASK] [--version-file INI] [--capacity N]
//   --port          its own end of the pty pair (raw, no echo); stubs/start_unit.sh makes the pair
//   --vin           the VIN it reports (default ZTU0STANDIN000001; "" = no VIN)
//   --diag          the diagnostic bitmask it reports (decimal or 0x hex; default 0x0010002D)
//   --version-file  the version INI file it expects a firmware upgrade from (to check the blocks)
//   --capacity      how many records each table holds (default 255); more is refused with 154,0
// It prints one line per command received and per reply sent.
//======================================================================
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ENUMERATORS;
using GLOBAL_SETTINGS;
using ZendaTra;

namespace UnitStandIn
{
    //======================================================================
    // One frame read from the line
    //======================================================================
    class Line_Frame
    {
        public bool Is_Ack, Is_Nck, Is_Command, Malformed, End_Of_Line;
        public bool Zaltazo;
        public string Dev = "0";
        public int Type = -1;
        public bool Binary;
        public int Last, Num;
        public List<byte> Data = new List<byte>();
    }

    //======================================================================
    // One table the unit keeps: parameters, rules, histograms or periodic commands
    //======================================================================
    class Unit_Table
    {
        public string Name;
        public int Upload_Type;
        public int Key_Length;
        public int Update_Code, Delete_All_And_Update_Code, Load_All_Code, Load_Specific_Code, Delete_Specific_Code, Delete_All_Code;
        public Func<List<byte>, int, int> Record_Length;      // length of the record at an offset
        public List<byte[]> Records = new List<byte[]>();

        // Whole records from Offset to the end; null when the data ends inside a record
        public List<byte[]> Split_Records(List<byte> Data, int Offset)
        {
            var Result = new List<byte[]>();
            while (Offset < Data.Count)
            {
                int Length = (Data.Count - Offset >= Key_Length) ? Record_Length(Data, Offset) : -1;
                if (Length <= 0 || Offset + Length > Data.Count)
                    return null;
                Result.Add(Data.GetRange(Offset, Length).ToArray());
                Offset += Length;
            }
            return Result;
        }

        public int Find(IList<byte> Key, List<byte[]> In_List)
        {
            for (int i = 0; i < In_List.Count; i++)
                if (Key.Count >= Key_Length && In_List[i].Take(Key_Length).SequenceEqual(Key.Take(Key_Length)))
                    return i;
            return -1;
        }
    }

    //======================================================================
    // A fault code the unit holds, in one of the three fault layouts
    //======================================================================
    class Fault_Code
    {
        public int Message_Type;
        public byte[] Record;     // the layout's fields before the status byte

        public Fault_Code(int Type, params byte[] Fields)
        {
            Message_Type = Type;
            Record = Fields;
        }
    }

    class Unit_Stand_In
    {
        const int SPECIAL_ACK_TYPE = 154;
        const int SEND_GLOBAL_PARAMETERS = 302, LOAD_GLOBAL_PARAMETERS = 303, SET_TO_DEFAULTS = 304, DO_RESET = 305;
        const int GET_DIAGNOSTIC = 306, START_DASHBOARD = 307, LOAD_VERSION = 308, START_VERSION_UPGRADE = 309, COMMAND_WITH_CODE = 301;
        const int GLOBAL_PARAMETERS_MESSAGE = 410, DIAGNOSTIC_MESSAGE = 411, VIN_MESSAGE = 414, PERIODIC_COMMANDS_MESSAGE = 424;
        const int RULE_EVENTS_MESSAGE = 404, HISTOGRAM_LAST_VALUES_MESSAGE = 408, HISTOGRAM_IGNITION_OFF_MESSAGE = 409;
        const int PARAMETER_APPEARS_MESSAGE = 426, PARAMETER_NOT_APPEARS_MESSAGE = 427;
        static readonly int[] Parameter_Event_Types = { 405, 406, 407, 415 };
        static readonly byte[] Software_Version = { 3, 8 };
        static readonly byte[] Hardware_Version = { 2, 1 };
        const int ACK_WAIT_MS = 3000;
        // The program under Mono reads nothing while a message box it opened from its timer is up (after
        // a command's success message, say), so the wait for its ACK of a message lasts as long as a person may take
        const int PROGRAM_ACK_WAIT_MS = 30000;

        // Options
        string Port_Name;
        string VIN = "ZTU0STANDIN000001";
        uint Diagnostic_Mask = 0x0010002D;
        string Version_File;
        int Capacity = 255;

        // Line
        FileStream In_Stream, Out_Stream;
        readonly BlockingCollection<byte> Rx_Bytes = new BlockingCollection<byte>();
        readonly Queue<Line_Frame> Pending_Frames = new Queue<Line_Frame>();
        bool In_Frame, Escape_Next;
        readonly List<byte> Frame_Content = new List<byte>();
        ushort Frame_CRC;
        // Mirror of the program's echo check: the CRC of its latest write
        ushort Program_Last_Sent_CRC;

        // State
        Unit_Table Parameters, Rules, Histograms, Periodic_Commands;
        List<Unit_Table> Tables;
        byte[] Global_Parameters;
        List<Fault_Code> Fault_Codes;

        // Dashboard report
        bool Dashboard_Active, Dashboard_Binary, Dashboard_Zaltazo;
        DateTime Dashboard_Start, Dashboard_End, Dashboard_Next;
        TimeSpan Dashboard_Interval;
        int Dashboard_Round, Dashboard_Failed_Rounds;

        static int Main(string[] Args)
        {
            var Unit = new Unit_Stand_In();
            if (!Unit.Read_Options(Args))
            {
                Console.Error.WriteLine("usage: UnitStandIn.exe --port PTY [--vin TEXT] [--diag MASK] [--version-file INI] [--capacity N]");
                return 2;
            }
            return Unit.Run();
        }

        bool Read_Options(string[] Args)
        {
            for (int i = 0; i + 1 < Args.Length; i += 2)
            {
                switch (Args[i])
                {
                    case "--port": Port_Name = Args[i + 1]; break;
                    case "--vin": VIN = Args[i + 1]; break;
                    case "--diag":
                        string Mask = Args[i + 1];
                        Diagnostic_Mask = Mask.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                            ? uint.Parse(Mask.Substring(2), NumberStyles.HexNumber) : uint.Parse(Mask);
                        break;
                    case "--version-file": Version_File = Args[i + 1]; break;
                    case "--capacity": Capacity = int.Parse(Args[i + 1]); break;
                    default: return false;
                }
            }
            return Args.Length % 2 == 0 && !string.IsNullOrEmpty(Port_Name);
        }

        //======================================================================
        // Start: open the line, seed the state, answer until the line closes
        //======================================================================
        int Run()
        {
            Setup_Tables();
            Set_Global_Parameters_To_Defaults();
            Fault_Codes = Seed_Fault_Codes();

            In_Stream = new FileStream(Port_Name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            Out_Stream = new FileStream(Port_Name, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            var Reader = new Thread(Read_Line) { IsBackground = true };
            Reader.Start();

            Log("unit stand-in ready on " + Port_Name + ": SW " + Software_Version[0] + "." + Software_Version[1].ToString("00")
                + ", HW " + Hardware_Version[0] + "." + Hardware_Version[1].ToString("00") + ", VIN \"" + VIN + "\", diagnostic mask 0x"
                + Diagnostic_Mask.ToString("X8") + ", " + Fault_Codes.Count + " fault codes, capacity " + Capacity
                + (Version_File != null ? ", version file " + Version_File : ""));

            while (true)
            {
                int Timeout = -1;
                if (Dashboard_Active)
                    Timeout = Math.Max(0, (int)(Dashboard_Next - DateTime.Now).TotalMilliseconds);
                Line_Frame Frame = Pending_Frames.Count > 0 ? Pending_Frames.Dequeue() : Next_Frame(Timeout);
                if (Frame == null)
                {
                    if (Dashboard_Active && DateTime.Now >= Dashboard_Next)
                        Send_Dashboard_Round();
                    continue;
                }
                if (Frame.End_Of_Line)
                {
                    Log("line closed, stopping");
                    return 0;
                }
                if (Frame.Is_Ack)
                    Log("<- ACK");
                else if (Frame.Is_Nck)
                    Log("<- NCK");
                else if (Frame.Is_Command)
                    Handle_Command(Frame);
            }
        }

        void Read_Line()
        {
            var Buffer = new byte[512];
            while (true)
            {
                int Count;
                try
                {
                    Count = In_Stream.Read(Buffer, 0, Buffer.Length);
                }
                catch (Exception)
                {
                    Count = 0;
                }
                if (Count <= 0)
                    break;
                for (int i = 0; i < Count; i++)
                    Rx_Bytes.Add(Buffer[i]);
            }
            Rx_Bytes.CompleteAdding();
        }

        static void Log(string Text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + Text);
        }

        //======================================================================
        // Receiving
        //======================================================================
        // Next byte: -1 on timeout, -2 when the line is closed
        int Next_Byte(int Timeout_Ms)
        {
            byte Value;
            try
            {
                if (Rx_Bytes.TryTake(out Value, Timeout_Ms))
                    return Value;
            }
            catch (InvalidOperationException)
            {
                return -2;
            }
            return Rx_Bytes.IsCompleted ? -2 : -1;
        }

        // Next frame from the program ('<' ... '>', escapes undone, checksum checked); null on timeout
        Line_Frame Next_Frame(int Timeout_Ms)
        {
            DateTime Deadline = DateTime.Now.AddMilliseconds(Timeout_Ms < 0 ? 0 : Timeout_Ms);
            while (true)
            {
                int Wait = Timeout_Ms < 0 ? -1 : Math.Max(0, (int)(Deadline - DateTime.Now).TotalMilliseconds);
                int Value = Next_Byte(Wait);
                if (Value == -1)
                    return null;
                if (Value == -2)
                    return new Line_Frame { End_Of_Line = true };
                byte Data_Byte = (byte)Value;
                if (Data_Byte == '<')
                {
                    In_Frame = true;
                    Escape_Next = false;
                    Frame_Content.Clear();
                    Frame_CRC = Crc_Step(0, Data_Byte);
                    continue;
                }
                if (!In_Frame)
                    continue;
                Frame_CRC = Crc_Step(Frame_CRC, Data_Byte);
                if (Escape_Next)
                {
                    Escape_Next = false;
                    if (Data_Byte == 0x01) Frame_Content.Add((byte)'<');
                    else if (Data_Byte == 0x02) Frame_Content.Add((byte)'>');
                    else if (Data_Byte == 0x10) Frame_Content.Add(0x10);
                    else
                    {
                        In_Frame = false;
                        Log("<- frame dropped: bad escape 10 " + Data_Byte.ToString("X2"));
                    }
                    continue;
                }
                if (Data_Byte == 0x10)
                {
                    Escape_Next = true;
                    continue;
                }
                if (Data_Byte == '>')
                {
                    In_Frame = false;
                    Program_Last_Sent_CRC = Frame_CRC;
                    return Decode_Frame(Frame_Content);
                }
                Frame_Content.Add(Data_Byte);
            }
        }

        Line_Frame Decode_Frame(List<byte> Content)
        {
            var Frame = new Line_Frame();
            if (Content.Count < 2)
            {
                Log("<- frame dropped: too short");
                return null;
            }
            int Start = (Content[0] == 0xFF) ? 1 : 0;
            byte Sum = 0;
            for (int i = Start; i < Content.Count - 1; i++)
                Sum += Content[i];
            if (Sum != Content[Content.Count - 1])
            {
                Log("<- frame dropped: bad checksum " + Hex(Content));
                return null;
            }
            var Body = Content.GetRange(0, Content.Count - 1);
            if (Body.Count == 2 && Body[0] == 0xFF && Body[1] == 0xFF)
            {
                Frame.Is_Ack = true;
                return Frame;
            }
            if (Body.Count == 2 && Body[0] == 0x00 && Body[1] == 0x00)
            {
                Frame.Is_Nck = true;
                return Frame;
            }
            if (Body.Count < 4 || Body[0] != 0 || Body[3] != 0 || !((Body[1] == 0x2C && Body[2] == 0xF2) || (Body[1] == 0x30 && Body[2] == 0x03)))
            {
                Log("<- frame dropped: unknown header " + Hex(Body.Take(4)));
                return null;
            }
            Frame.Zaltazo = Body[1] == 0x2C;
            // Payload DEV,TYPE,BIN,LAST,NUM,DATA (DATA may hold commas in binary mode)
            var Fields = new List<string>();
            int Position = 4, Field_Start = 4;
            while (Position < Body.Count && Fields.Count < 5)
            {
                if (Body[Position] == ',')
                {
                    Fields.Add(Encoding.ASCII.GetString(Body.GetRange(Field_Start, Position - Field_Start).ToArray()));
                    Field_Start = Position + 1;
                }
                Position++;
            }
            int Type, Binary, Last, Num;
            if (Fields.Count < 5 || !int.TryParse(Fields[1], out Type) || !int.TryParse(Fields[2], out Binary)
                || !int.TryParse(Fields[3], out Last) || !int.TryParse(Fields[4], out Num))
            {
                Log("<- frame dropped: bad payload " + Encoding.ASCII.GetString(Body.Skip(4).ToArray()));
                return null;
            }
            Frame.Is_Command = true;
            Frame.Dev = Fields[0];
            Frame.Type = Type;
            Frame.Binary = Binary != 0;
            Frame.Last = Last;
            Frame.Num = Num;
            var Raw_Data = Body.GetRange(Field_Start, Body.Count - Field_Start);
            if (Frame.Binary)
                Frame.Data = Raw_Data;
            else
            {
                string Text = Encoding.ASCII.GetString(Raw_Data.ToArray());
                for (int i = 0; i + 1 < Text.Length; i += 2)
                {
                    byte Value;
                    if (!byte.TryParse(Text.Substring(i, 2), NumberStyles.HexNumber, null, out Value))
                        Frame.Malformed = true;
                    Frame.Data.Add(Value);
                }
                if (Text.Length % 2 != 0)
                    Frame.Malformed = true;
            }
            return Frame;
        }

        // Waits for the program's ACK of the message just sent; a command coming instead is kept for later
        bool Wait_For_Ack()
        {
            DateTime Deadline = DateTime.Now.AddMilliseconds(PROGRAM_ACK_WAIT_MS);
            while (true)
            {
                int Wait = Math.Max(0, (int)(Deadline - DateTime.Now).TotalMilliseconds);
                Line_Frame Frame = Next_Frame(Wait);
                if (Frame == null)
                {
                    if (DateTime.Now < Deadline)
                        continue;
                    Log("   no ACK from the program");
                    return false;
                }
                if (Frame.Is_Ack)
                {
                    Log("<- ACK");
                    return true;
                }
                if (Frame.Is_Nck)
                {
                    Log("<- NCK");
                    return false;
                }
                if (Frame.End_Of_Line || Frame.Is_Command)
                {
                    Log("   a command came instead of the ACK");
                    Pending_Frames.Enqueue(Frame);
                    return false;
                }
            }
        }

        //======================================================================
        // Sending
        //======================================================================
        static ushort Crc_Step(ushort Crc, byte Value)
        {
            for (int Bit = 0; Bit < 8; Bit++)
            {
                if (((Crc ^ Value) & 1) != 0)
                    Crc = (ushort)((Crc ^ 0x2042) >> 1);
                else
                    Crc = (ushort)(Crc >> 1);
                Value >>= 1;
            }
            return Crc;
        }

        // Writes bytes; the program takes a framed reply whose CRC (from its '<') equals the CRC of its
        // latest write for the echo of that write, and drops it
        void Write_Line(byte[] Bytes, bool Checked_For_Echo)
        {
            if (Checked_For_Echo && Bytes.Aggregate((ushort)0, (c, b) => Crc_Step(c, b)) == Program_Last_Sent_CRC)
                Log("   this reply's CRC equals the program's last write: the program drops it as its own echo");
            Out_Stream.Write(Bytes, 0, Bytes.Length);
            Out_Stream.Flush();
        }

        void Write_Frame(bool Zaltazo, List<byte> Payload)
        {
            var Content = new List<byte> { 0x00, (byte)(Zaltazo ? 0x2C : 0x30), (byte)(Zaltazo ? 0xF2 : 0x03), 0x00 };
            Content.AddRange(Payload);
            byte Sum = 0;
            foreach (byte Value in Content)
                Sum += Value;
            Content.Add(Sum);
            var Frame = new List<byte> { (byte)'<' };
            foreach (byte Value in Content)
            {
                if (Value == '<') Frame.AddRange(new byte[] { 0x10, 0x01 });
                else if (Value == '>') Frame.AddRange(new byte[] { 0x10, 0x02 });
                else if (Value == 0x10) Frame.AddRange(new byte[] { 0x10, 0x10 });
                else Frame.Add(Value);
            }
            Frame.Add((byte)'>');
            Write_Line(Frame.ToArray(), true);
        }

        int Configuration_ID() { return (Global_Parameters[0] << 8) | Global_Parameters[1]; }
        int Device_ID() { return Global_Parameters[8]; }
        int Stored_Message_Max_Size() { int Size = (Global_Parameters[2] << 8) | Global_Parameters[3]; return Size > 0 ? Size : 1000; }

        string Message_Header(bool Zaltazo, int Type, bool Binary, int Last, int Num)
        {
            return (Zaltazo ? Device_ID() + "," : "") + Type + "," + (Binary ? 1 : 0) + "," + Last + "," + Num + "," + Configuration_ID() + ",";
        }

        // A message: header, then the type byte (when Type_Byte >= 0) and the data, as hex text or raw bytes
        void Send_Message(bool Zaltazo, int Type, bool Binary, int Last, int Num, int Type_Byte, IEnumerable<byte> Data, string Note)
        {
            var Body = new List<byte>();
            if (Type_Byte >= 0)
                Body.Add((byte)Type_Byte);
            Body.AddRange(Data);
            var Payload = new List<byte>(Encoding.ASCII.GetBytes(Message_Header(Zaltazo, Type, Binary, Last, Num)));
            Payload.AddRange(Binary ? Body : new List<byte>(Encoding.ASCII.GetBytes(Hex_Text(Body))));
            Write_Frame(Zaltazo, Payload);
            Log("-> " + Link_Name(Zaltazo) + " " + Type + " " + Note + " (" + (Binary ? "binary" : "text") + ", LAST " + Last + ", NUM " + Num
                + ", " + Body.Count + " bytes)");
        }

        void Send_Special(Line_Frame Command, bool Ok, string Note)
        {
            string Text = (Command.Zaltazo ? Device_ID() + "," : "") + SPECIAL_ACK_TYPE + "," + (Ok ? 1 : 0);
            Write_Frame(Command.Zaltazo, new List<byte>(Encoding.ASCII.GetBytes(Text)));
            Log("-> " + Link_Name(Command.Zaltazo) + " " + SPECIAL_ACK_TYPE + "," + (Ok ? 1 : 0) + " " + Note);
        }

        // Records in as many messages as MaxSize needs (never splitting a record), each ACKed before the next
        bool Send_Records(bool Zaltazo, int Type, bool Binary, int Type_Byte, List<byte[]> Records, int Max_Size, string Note)
        {
            int Per_Byte = Binary ? 1 : 2;
            int Base_Size = Message_Header(Zaltazo, Type, Binary, 0, 255).Length + (Type_Byte >= 0 ? Per_Byte : 0);
            var Parts = new List<List<byte>>();
            var Part = new List<byte>();
            int Size = Base_Size;
            foreach (byte[] Record in Records)
            {
                if (Part.Count > 0 && Size + Record.Length * Per_Byte > Max_Size)
                {
                    Parts.Add(Part);
                    Part = new List<byte>();
                    Size = Base_Size;
                }
                Part.AddRange(Record);
                Size += Record.Length * Per_Byte;
            }
            Parts.Add(Part);
            for (int i = 0; i < Parts.Count; i++)
            {
                Send_Message(Zaltazo, Type, Binary, (i == Parts.Count - 1) ? 1 : 0, i + 1, Type_Byte, Parts[i],
                             Note + " part " + (i + 1) + "/" + Parts.Count);
                if (!Wait_For_Ack())
                    return false;
            }
            return true;
        }

        //======================================================================
        // Commands
        //======================================================================
        void Handle_Command(Line_Frame Command)
        {
            string Mode = Command.Binary ? "binary" : "text";
            if (Command.Type == COMMAND_WITH_CODE && Command.Data.Count > 0)
            {
                int Code = Command.Data[0];
                Log("<- " + Link_Name(Command.Zaltazo) + " 301 code " + Code + " " + Code_Name(Code) + " (" + Mode + ", LAST " + Command.Last
                    + ", NUM " + Command.Num + ") " + (Command.Data.Count - 1) + " bytes: " + Hex(Command.Data.Skip(1).Take(48))
                    + (Command.Data.Count > 49 ? " ..." : ""));
            }
            else
                Log("<- " + Link_Name(Command.Zaltazo) + " " + Command.Type + " " + Type_Name(Command.Type) + " (" + Mode + ") "
                    + Command.Data.Count + " bytes: " + Hex(Command.Data.Take(48)));

            if (Command.Malformed)
            {
                Send_Special(Command, false, "(malformed data)");
                return;
            }
            switch (Command.Type)
            {
                case LOAD_VERSION:
                    Send_Message(Command.Zaltazo, (int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.VERSION_INFORMATION_MESSAGE_HEADER, Command.Binary, 1, 1, -1,
                                 Software_Version.Concat(Hardware_Version), "version information");
                    break;
                case SEND_GLOBAL_PARAMETERS:
                    if (Command.Data.Count == 41)
                    {
                        Global_Parameters = Command.Data.ToArray();
                        Send_Special(Command, true, "global parameters stored");
                    }
                    else
                        Send_Special(Command, false, "global parameters must be 41 bytes");
                    break;
                case LOAD_GLOBAL_PARAMETERS:
                    Send_Message(Command.Zaltazo, GLOBAL_PARAMETERS_MESSAGE, Command.Binary, 1, 1, -1, Global_Parameters, "global parameters");
                    break;
                case SET_TO_DEFAULTS:
                    Set_Global_Parameters_To_Defaults();
                    Send_Special(Command, true, "global parameters set to defaults");
                    break;
                case DO_RESET:
                    Dashboard_Active = false;
                    Write_Line(new byte[] { (byte)'<', 0xFF, 0xFF, 0xFF, (byte)'>' }, true);
                    Log("-> ACK frame <FF FF FF> (reset)");
                    break;
                case GET_DIAGNOSTIC:
                    Send_Message(Command.Zaltazo, DIAGNOSTIC_MESSAGE, Command.Binary, 1, 1, -1, Big_Endian(Diagnostic_Mask, 4),
                                 "diagnostic bitmask 0x" + Diagnostic_Mask.ToString("X8"));
                    break;
                case START_DASHBOARD:
                    Start_Dashboard(Command);
                    break;
                case START_VERSION_UPGRADE:
                    Dashboard_Active = false;
                    Do_Version_Upgrade();
                    break;
                case COMMAND_WITH_CODE:
                    if (Command.Data.Count == 0)
                        Send_Special(Command, false, "(no command code)");
                    else
                        Handle_Coded_Command(Command, Command.Data[0]);
                    break;
                default:
                    Send_Special(Command, false, "(unknown command)");
                    break;
            }
        }

        void Handle_Coded_Command(Line_Frame Command, int Code)
        {
            var Args = Command.Data.GetRange(1, Command.Data.Count - 1);
            foreach (Unit_Table Table in Tables)
            {
                if (Code == Table.Update_Code || Code == Table.Delete_All_And_Update_Code)
                {
                    Update_Table(Command, Table, Code == Table.Delete_All_And_Update_Code, Args);
                    return;
                }
                if (Code == Table.Load_All_Code)
                {
                    int Max_Size = Args.Count >= 2 ? (Args[0] << 8) | Args[1] : Stored_Message_Max_Size();
                    if (Table.Records.Count == 0)
                        Send_Special(Command, false, "no " + Table.Name + " stored");
                    else
                        Send_Records(Command.Zaltazo, Table.Upload_Type, Command.Binary, Code, Table.Records, Max_Size,
                                     Table.Records.Count + " " + Table.Name + " within " + Max_Size);
                    return;
                }
                if (Code == Table.Load_Specific_Code)
                {
                    int Index = Table.Find(Args, Table.Records);
                    if (Index < 0)
                        Send_Special(Command, false, "no such " + Table.Name + " record " + Hex(Args));
                    else
                        Send_Records(Command.Zaltazo, Table.Upload_Type, Command.Binary, Code, new List<byte[]> { Table.Records[Index] },
                                     Stored_Message_Max_Size(), "one of the " + Table.Name);
                    return;
                }
                if (Code == Table.Delete_Specific_Code)
                {
                    int Index = Table.Find(Args, Table.Records);
                    if (Index >= 0)
                        Table.Records.RemoveAt(Index);
                    Send_Special(Command, true, (Index >= 0 ? "deleted" : "nothing to delete:") + " " + Table.Name + " record " + Hex(Args.Take(Table.Key_Length))
                                 + ", " + Table.Records.Count + " left");
                    return;
                }
                if (Code == Table.Delete_All_Code)
                {
                    Table.Records.Clear();
                    Send_Special(Command, true, "all " + Table.Name + " deleted");
                    return;
                }
            }
            switch (Code)
            {
                case (int)Command_ID.GET_EXIST_FAULT_CODES:
                    if (Fault_Codes.Count == 0)
                        Send_Special(Command, false, "no fault codes held");
                    else
                        Send_Fault_Codes(Command.Zaltazo, Command.Binary, Code, 1, "held fault codes");
                    break;
                case (int)Command_ID.RESET_EXIST_FAULT_CODES:
                case (int)Command_ID.RESET_DTC_FROM_CAR:
                    Fault_Codes.Clear();
                    Send_Special(Command, true, "fault codes cleared");
                    break;
                case (int)Command_ID.GET_VIN_NUMBER:
                    if (VIN.Length == 0)
                        Send_Special(Command, false, "no VIN");
                    else
                        Send_Message(Command.Zaltazo, VIN_MESSAGE, Command.Binary, 1, 1, Code, Encoding.ASCII.GetBytes(VIN), "VIN " + VIN);
                    break;
                case (int)Command_ID.START_TO_SEND_MESSAGE_ON_CAN_COMMAND:
                    Log("   CAN frame to send: " + Describe_Frame_To_Send(Args));
                    Send_Special(Command, Args.Count > 0, Args.Count > 0 ? "sending started" : "(no frame details)");
                    break;
                default:
                    Send_Special(Command, false, "(unknown command code)");
                    break;
            }
        }

        // Send (update) commands: one 154 answer per message; refused when a record is cut or the table would overflow
        void Update_Table(Line_Frame Command, Unit_Table Table, bool Delete_All_First, List<byte> Args)
        {
            List<byte[]> Received = Table.Split_Records(Args, 0);
            if (Received == null || Received.Count == 0)
            {
                Send_Special(Command, false, "(" + Table.Name + " records cut or missing)");
                return;
            }
            var New_Records = Delete_All_First ? new List<byte[]>() : new List<byte[]>(Table.Records);
            foreach (byte[] Record in Received)
            {
                int Index = Table.Find(Record, New_Records);
                if (Index >= 0)
                    New_Records[Index] = Record;
                else
                    New_Records.Add(Record);
            }
            if (New_Records.Count > Capacity)
            {
                Send_Special(Command, false, "no room for " + New_Records.Count + " " + Table.Name + " (capacity " + Capacity + ")");
                return;
            }
            Table.Records = New_Records;
            Send_Special(Command, true, Received.Count + " " + Table.Name + " stored" + (Delete_All_First ? " after deleting all" : "")
                         + ", " + Table.Records.Count + " held");
        }

        // Fault codes go one message group per layout, since the program reads a group by its last message's type
        bool Send_Fault_Codes(bool Zaltazo, bool Binary, int Type_Byte, byte Status, string Note)
        {
            foreach (int Layout in new[] { MESSAGE_TYPE.Fault_Codes_Update_Message, MESSAGE_TYPE.Activate_DTC_Code_Update, MESSAGE_TYPE.Special_Configuration_Message })
            {
                var Records = Fault_Codes.Where(f => f.Message_Type == Layout).Select(f => f.Record.Concat(new[] { Status }).ToArray()).ToList();
                if (Records.Count > 0 && !Send_Records(Zaltazo, Layout, Binary, Type_Byte, Records, Stored_Message_Max_Size(), Note))
                    return false;
            }
            return true;
        }

        static string Describe_Frame_To_Send(List<byte> Args)
        {
            string Text = "raw " + Hex(Args);
            if (Args.Count == 19)
                Text += " = CAN type " + Args[0] + ", CAN number " + Args[1] + ", header ID 0x" + Get_Value(Args, 2, 4).ToString("X")
                        + ", length " + Args[6] + ", data " + Hex(Args.Skip(7).Take(8)) + ", retries " + Get_Value(Args, 15, 2)
                        + ", interval " + Get_Value(Args, 17, 2);
            return Text;
        }

        //======================================================================
        // Dashboard report: while the program is idle, events computed from what the unit stores
        //======================================================================
        void Start_Dashboard(Line_Frame Command)
        {
            int Total_Time = Command.Data.Count >= 2 ? (Command.Data[0] << 8) | Command.Data[1] : 0;
            int Interval = Command.Data.Count >= 4 ? (Command.Data[2] << 8) | Command.Data[3] : 0;
            if (Parameters.Records.Count == 0)
            {
                Send_Special(Command, false, "no parameters to report");
                return;
            }
            Send_Special(Command, true, "dashboard report for " + Total_Time + " s, every " + Interval + " s");
            Dashboard_Active = true;
            Dashboard_Binary = Command.Binary;
            Dashboard_Zaltazo = Command.Zaltazo;
            Dashboard_Start = DateTime.Now;
            Dashboard_End = Dashboard_Start.AddSeconds(Total_Time);
            Dashboard_Interval = TimeSpan.FromSeconds(Math.Max(1, Interval));
            Dashboard_Next = Dashboard_Start.AddMilliseconds(300);
            Dashboard_Round = 0;
            Dashboard_Failed_Rounds = 0;
        }

        void Send_Dashboard_Round()
        {
            Dashboard_Round++;
            int Round = Dashboard_Round;
            bool Z = Dashboard_Zaltazo, B = Dashboard_Binary;
            int Max_Size = Stored_Message_Max_Size();
            Log("   dashboard round " + Round);

            var Regular = new List<byte[]>();
            var Appears = new List<byte[]>();
            var Not_Appears = new List<byte[]>();
            for (int k = 0; k < Parameters.Records.Count; k++)
            {
                byte[] P = Parameters.Records[k];
                var Record = new List<byte> { P[0], P[1] };
                int Start = (int)Get_Value(P, 6, 4), End = (int)Get_Value(P, 10, 4);
                long Value = Parameter_Value(Start, End, k, Round);
                byte Type = P[33], Source = P[36];
                if (Type == (byte)Constants.Parameter_Type_Detection_Algorithm.Exist_On_CAN_Wires_Appear_Parameter_Type
                    || Type == (byte)Constants.Parameter_Type_Detection_Algorithm.Exist_On_CAN_Wires_Not_Appear_Parameter_Type)
                {
                    Record.AddRange(Big_Endian((uint)Value, 4));
                    Record.Add(Source);
                    (Type == (byte)Constants.Parameter_Type_Detection_Algorithm.Exist_On_CAN_Wires_Appear_Parameter_Type ? Appears : Not_Appears).Add(Record.ToArray());
                }
                else
                {
                    int Size = (Value >= sbyte.MinValue && Value <= sbyte.MaxValue) ? 1 : (Value >= short.MinValue && Value <= short.MaxValue) ? 2 : 4;
                    Record.Add(Type);
                    Record.Add(Source);
                    Record.Add((byte)Size);
                    Record.AddRange(Big_Endian((uint)Value, Size));
                    Regular.Add(Record.ToArray());
                }
            }

            var Rule_Events = Rules.Records.Select(R => new List<byte> { R[0], R[1] }
                .Concat((Round % 2 == 1) ? new[] { R[2], R[3] } : new[] { R[4], R[5] })
                .Concat(Big_Endian((uint)(DateTime.Now - Dashboard_Start).TotalSeconds, 4))
                .Concat(Big_Endian((uint)Round, 2)).ToArray()).ToList();

            var Histogram_Values = new List<byte[]>();
            foreach (byte[] H in Histograms.Records)
            {
                int Columns = H[12], Count = H[15];
                int Start = (int)Get_Value(H, 4, 4), End = (int)Get_Value(H, 8, 4);
                long Width = Columns > 0 ? Math.Max(1L, ((long)End - Start) / Columns) : 1;
                var Record = new List<byte> { H[0], H[1], (byte)Columns, (byte)Count };
                Record.AddRange(H.Skip(16).Take(2 * Count));
                for (int Column = 0; Column < Columns; Column++)
                {
                    Record.AddRange(Big_Endian((uint)(Round * (Column + 1)), 4));
                    for (int j = 0; j < Count; j++)
                        Record.AddRange(Big_Endian((uint)(Start + Column * Width + (Round + j) % Width), 4));
                }
                Histogram_Values.Add(Record.ToArray());
            }

            int Layout = new[] { MESSAGE_TYPE.Fault_Codes_Update_Message, MESSAGE_TYPE.Activate_DTC_Code_Update, MESSAGE_TYPE.Special_Configuration_Message }[(Round - 1) % 3];
            var Faults = Fault_Codes.Where(f => f.Message_Type == Layout).Select(f => f.Record.Concat(new byte[] { 1 }).ToArray()).ToList();

            bool Ok = (Regular.Count == 0 || Send_Records(Z, Parameter_Event_Types[(Round - 1) % Parameter_Event_Types.Length], B, 0, Regular, Max_Size, Regular.Count + " parameter events"))
                && (Appears.Count == 0 || Send_Records(Z, PARAMETER_APPEARS_MESSAGE, B, 0, Appears, int.MaxValue, Appears.Count + " parameters appear on CAN"))
                && (Not_Appears.Count == 0 || Send_Records(Z, PARAMETER_NOT_APPEARS_MESSAGE, B, 0, Not_Appears, int.MaxValue, Not_Appears.Count + " parameters do not appear on CAN"))
                && (Rule_Events.Count == 0 || Send_Records(Z, RULE_EVENTS_MESSAGE, B, 0, Rule_Events, Max_Size, Rule_Events.Count + " rule events"))
                && (Histogram_Values.Count == 0 || Send_Records(Z, (Round % 3 == 0) ? HISTOGRAM_IGNITION_OFF_MESSAGE : HISTOGRAM_LAST_VALUES_MESSAGE, B, 0,
                                                                Histogram_Values, Max_Size, Histogram_Values.Count + " histograms last values"))
                && (Faults.Count == 0 || Send_Records(Z, Layout, B, 0, Faults, Max_Size, Faults.Count + " fault codes update"));
            if (Ok && Layout == MESSAGE_TYPE.Special_Configuration_Message && Faults.Count > 0)
            {
                var Raw = new List<byte> { Global_Parameters[10] };
                foreach (byte[] Fault in Faults)
                    Raw.AddRange(Fault.Take(4));
                Send_Message(Z, MESSAGE_TYPE.DTC_Row_Data_Message_Single_Frame, B, 1, 1, -1, Raw, "DTC raw data");
                Ok = Wait_For_Ack();
            }

            Dashboard_Failed_Rounds = Ok ? 0 : Dashboard_Failed_Rounds + 1;
            Dashboard_Next = DateTime.Now + Dashboard_Interval;
            if (Dashboard_Next > Dashboard_End)
            {
                Dashboard_Active = false;
                Log("   dashboard report time is over");
            }
            else if (Dashboard_Failed_Rounds >= 3)
            {
                Dashboard_Active = false;
                Log("   dashboard report stopped: the program does not acknowledge");
            }
        }

        // A value inside the parameter's valid range that moves on every round
        static long Parameter_Value(long Start, long End, int Index, int Round)
        {
            if (End <= Start)
                return Start + Round;
            long Span = End - Start + 1;
            long Step = Math.Max(1, Span / 10);
            return Start + ((Round * Step + Index * 3) % Span);
        }

        //======================================================================
        // Version upgrade ("burn"): the unit asks for the info block, then each block from the highest
        // down to the lowest, checks each against the version file, and ends with {FF FF}
        //======================================================================
        void Do_Version_Upgrade()
        {
            Send_Burn_Request(0xFFFD, "info block");
            List<byte> Info = Read_Burn_Block(null);
            bool Info_Ok = Check_Burn_Block(Info, 0xFFFD, null);
            List<byte> Info_Payload = Info_Ok ? Info.GetRange(4, Info.Count - 6) : new List<byte>();
            Log("<- burn block FFFD (info): " + Hex(Info) + (Info_Ok ? "" : "  (bad block)"));

            List<KeyValuePair<string, List<KeyValuePair<string, string>>>> Sections = Read_Ini(Version_File);
            KeyValuePair<string, List<KeyValuePair<string, string>>> Section = Info_Ok
                ? Sections.FirstOrDefault(s => Hex_Bytes(Expected_Info(s.Value)).SequenceEqual(Info_Payload)) : default(KeyValuePair<string, List<KeyValuePair<string, string>>>);
            var Numbers = Section.Key == null ? new List<int>()
                : Section.Value.Where(k => k.Key.Length > 0 && k.Key.All(char.IsDigit)).Select(k => int.Parse(k.Key)).ToList();
            int Total = 0, Matched = 0;
            if (Version_File == null)
                Log("   no version file given: no blocks to ask for");
            else if (Section.Key == null)
                Log("   the info block matches no version in " + Version_File);
            else if (Numbers.Count == 0)
                Log("   version [" + Section.Key + "] has no numbered blocks");
            else
            {
                Log("   version [" + Section.Key + "]: blocks " + Numbers.Max() + " down to " + Numbers.Min());
                for (int Block = Numbers.Max(); Block >= Numbers.Min(); Block--)
                {
                    string Value = Section.Value.Where(k => k.Key == Block.ToString()).Select(k => k.Value).FirstOrDefault();
                    byte[] Expected = Value != null ? Hex_Bytes(Value) : Enumerable.Repeat((byte)0xFF, 256).ToArray();
                    Send_Burn_Request(Block, "block " + Block);
                    List<byte> Got = Read_Burn_Block(Expected);
                    bool Ok = Check_Burn_Block(Got, Block, Expected);
                    Total++;
                    Matched += Ok ? 1 : 0;
                    Log("<- burn block " + Block + ": " + (Got.Count - 6) + " bytes" + (Value == null ? " (not in the file: 0xFF padding expected)" : "")
                        + (Ok ? ", matches" : ", DOES NOT MATCH: " + Hex(Got)));
                }
            }
            Send_Burn_Request(0xFFFF, "end of upgrade");
            Log("   burn finished: " + (Info_Ok && Section.Key != null && Matched == Total
                ? "every block matched (" + Total + " blocks and the info block)"
                : "NOT every block matched (" + Matched + " of " + Total + " blocks" + (Section.Key == null ? ", info block unknown" : "") + ")"));
            Program_Last_Sent_CRC = 0;
            In_Frame = false;
        }

        void Send_Burn_Request(int Block, string Note)
        {
            // The program resets both CRCs when it takes a request, then its block sets the last-sent one
            Write_Line(new byte[] { (byte)'{', (byte)(Block >> 8), (byte)Block, (byte)'}' }, false);
            Program_Last_Sent_CRC = 0;
            Log("-> burn request {" + (Block >> 8).ToString("X2") + " " + (Block & 0xFF).ToString("X2") + "} " + Note);
        }

        // A block '{' hi lo Len payload CS8 '}': Expected's length when known, else the first length that closes it
        List<byte> Read_Burn_Block(byte[] Expected)
        {
            var Block = new List<byte>();
            while (true)
            {
                int Value = Next_Byte(ACK_WAIT_MS);
                if (Value < 0)
                    break;
                Block.Add((byte)Value);
                if (Expected != null ? Block.Count == Expected.Length + 6 : Check_Burn_Block(Block, -1, null))
                    break;
            }
            Program_Last_Sent_CRC = Block.Aggregate((ushort)0, (c, b) => Crc_Step(c, b));
            return Block;
        }

        static bool Check_Burn_Block(List<byte> Block, int ID, byte[] Expected)
        {
            if (Block.Count < 6 || Block[0] != '{' || Block[Block.Count - 1] != '}')
                return false;
            int Payload_Length = Block.Count - 6;
            byte Sum = 0;
            for (int i = 1; i < Block.Count - 2; i++)
                Sum += Block[i];
            return (ID < 0 || ((Block[1] << 8) | Block[2]) == ID) && Block[3] == (byte)Payload_Length && Sum == Block[Block.Count - 2]
                   && (Expected == null || Block.Skip(4).Take(Payload_Length).SequenceEqual(Expected));
        }

        // The info block as the version file gives it: Blocks, then CRC, then HardwareID as 4 hex digits when nonzero
        static string Expected_Info(List<KeyValuePair<string, string>> Keys)
        {
            Func<string, string> Get = Name => Keys.Where(k => string.Equals(k.Key, Name, StringComparison.OrdinalIgnoreCase)).Select(k => k.Value).FirstOrDefault() ?? "";
            string Hardware = new string(Get("HardwareID").TakeWhile(char.IsDigit).ToArray());
            int Hardware_ID = Hardware.Length > 0 ? int.Parse(Hardware) : 0;
            return Get("Blocks") + Get("CRC") + (Hardware_ID != 0 ? Hardware_ID.ToString("X4") : "");
        }

        static List<KeyValuePair<string, List<KeyValuePair<string, string>>>> Read_Ini(string Path)
        {
            var Sections = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            if (Path == null || !File.Exists(Path))
                return Sections;
            foreach (string Raw_Line in File.ReadAllLines(Path))
            {
                string Line = Raw_Line.Trim();
                if (Line.StartsWith("[") && Line.EndsWith("]"))
                    Sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(Line.Substring(1, Line.Length - 2).Trim(), new List<KeyValuePair<string, string>>()));
                else if (Sections.Count > 0 && Line.Contains("=") && !Line.StartsWith(";"))
                    Sections.Last().Value.Add(new KeyValuePair<string, string>(Line.Substring(0, Line.IndexOf('=')).Trim(), Line.Substring(Line.IndexOf('=') + 1).Trim()));
            }
            return Sections;
        }

        //======================================================================
        // State
        //======================================================================
        void Setup_Tables()
        {
            Parameters = new Unit_Table
            {
                Name = "parameters", Upload_Type = (int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.UPLOAD_CAN_ENGINE_PARAMS_MESSAGE_HEADER, Key_Length = 6,
                Update_Code = 2, Delete_All_And_Update_Code = 1,
                Load_All_Code = (int)Command_ID.LOAD_ALL_PARAMETERS_COMMAND, Load_Specific_Code = (int)Command_ID.LOAD_SPECIFIC_PARAMETER_COMMAND,
                Delete_Specific_Code = (int)Command_ID.DELETE_SPECIFIC_PARAMETER_COMMAND, Delete_All_Code = (int)Command_ID.DELETE_ALL_PARAMETERS_COMMAND,
                Record_Length = (Data, Offset) => 39
            };
            Rules = new Unit_Table
            {
                Name = "rules", Upload_Type = (int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.UPLOAD_RULES_MESSAGE_HEADER, Key_Length = 2,
                Update_Code = (int)Command_ID.UPDATE_RULE_COMMAND, Delete_All_And_Update_Code = (int)Command_ID.DELETE_ALL_RULES_AND_UPDATE_COMMAND,
                Load_All_Code = (int)Command_ID.LOAD_ALL_RULES_COMMAND, Load_Specific_Code = (int)Command_ID.LOAD_SPECIFIC_RULE_COMMAND,
                Delete_Specific_Code = (int)Command_ID.DELETE_SPECIFIC_RULE_COMMAND, Delete_All_Code = (int)Command_ID.DELETE_ALL_RULES_COMMAND,
                Record_Length = (Data, Offset) => Offset + 9 <= Data.Count ? 9 + Data[Offset + 8] : -1
            };
            Histograms = new Unit_Table
            {
                Name = "histograms", Upload_Type = (int)PROTOCOL_MESSANGES.MESSAGES_HEADER_ID.UPLOAD_HISTOGRAMS_MESSAGE_HEADER, Key_Length = 2,
                Update_Code = (int)Command_ID.UPDATE_HISTOGRAM_COMMAND, Delete_All_And_Update_Code = (int)Command_ID.DELETE_ALL_HISTOGRAMS_AND_UPDATE_COMMAND,
                Load_All_Code = (int)Command_ID.LOAD_ALL_HISTOGRAMS_COMMAND, Load_Specific_Code = (int)Command_ID.LOAD_SPECIFIC_HISTOGRAM_COMMAND,
                Delete_Specific_Code = (int)Command_ID.DELETE_SPECIFIC_HISTOGRAM_COMMAND, Delete_All_Code = (int)Command_ID.DELETE_ALL_HISTOGRAMS_COMMAND,
                Record_Length = (Data, Offset) => Offset + 16 <= Data.Count ? 16 + 2 * Data[Offset + 15] : -1
            };
            Periodic_Commands = new Unit_Table
            {
                Name = "periodic commands", Upload_Type = PERIODIC_COMMANDS_MESSAGE, Key_Length = 1,
                Update_Code = (int)Command_ID.UPDATE_PERIODIC_CMD_TO_SEND_COMMAND, Delete_All_And_Update_Code = (int)Command_ID.DELETE_ALL_PERIODIC_CMD_TO_SEND_AND_UPDATE_COMMAND,
                Load_All_Code = (int)Command_ID.LOAD_ALL_PERIODIC_CMDS_TO_SEND_COMMAND, Load_Specific_Code = (int)Command_ID.LOAD_SPEC_PERIODIC_CMD_TO_SEND_COMMAND,
                Delete_Specific_Code = (int)Command_ID.DELETE_SPEC_PERIODIC_CMD_TO_SEND_COMMAND, Delete_All_Code = (int)Command_ID.DELETE_ALL_PERIODIC_CMD_TO_SEND_COMMAND,
                Record_Length = (Data, Offset) => 21
            };
            Tables = new List<Unit_Table> { Parameters, Rules, Histograms, Periodic_Commands };
        }

        // The 41 bytes of the global parameters at their defaults (the values of GLOBAL_PARAMETERS/Global_Params_Struct.cs)
        void Set_Global_Parameters_To_Defaults()
        {
            var Bytes = new List<byte>();
            Bytes.AddRange(Big_Endian(1001, 2));        // Configuration_ID
            Bytes.AddRange(Big_Endian(1000, 2));        // Message_Max_Size
            Bytes.AddRange(new byte[] { 10, 10, 3, 3 }); // Debounce ignition on / off, accept / decline DTC
            Bytes.AddRange(new byte[] { 19, 0, 0 });     // Device_ID, Send_Odometer_Options, DTCs_Row_Data_Special_ID
            Bytes.AddRange(new byte[] { 0, 0 });         // CAN ignition off and FMS DTCs settings bitmasks
            Bytes.AddRange(new byte[] { 4, 9, 1, 3, 9, 1 }); // CAN 1 and CAN 2: working mode, regular and FD baud rates
            Bytes.AddRange(Big_Endian(0xFFF, 4));       // Global_Settings_BitMask
            Bytes.AddRange(Big_Endian(0x0F, 4));        // Communication_Settings_BitMask
            Bytes.AddRange(Big_Endian(0, 4));           // Fuel_Server_Divide
            Bytes.AddRange(Big_Endian(0, 2));           // Periodic report ignition on global time
            Bytes.AddRange(Big_Endian(0, 2));           // Periodic report ignition off global time
            Bytes.AddRange(Big_Endian(2000, 2));        // Max time to wait before checking that parameters do not appear on CAN
            Bytes.AddRange(new byte[] { 60, 0, 2, 10 }); // CAN disconnection event time, OBD cycles delay, OBD ECU address, scanner search time
            Global_Parameters = Bytes.ToArray();
        }

        // Some held codes in each of the three fault layouts
        static List<Fault_Code> Seed_Fault_Codes()
        {
            return new List<Fault_Code>
            {
                new Fault_Code(MESSAGE_TYPE.Fault_Codes_Update_Message, 0x01, 0x02),
                new Fault_Code(MESSAGE_TYPE.Fault_Codes_Update_Message, 0x0A, 0x0B),
                new Fault_Code(MESSAGE_TYPE.Activate_DTC_Code_Update, Encoding.ASCII.GetBytes("P0301")),
                new Fault_Code(MESSAGE_TYPE.Activate_DTC_Code_Update, Encoding.ASCII.GetBytes("U0100")),
                new Fault_Code(MESSAGE_TYPE.Special_Configuration_Message, 0x00, 0x18, 0xF0, 0x04, 0x01),
                new Fault_Code(MESSAGE_TYPE.Special_Configuration_Message, 0x00, 0x00, 0x06, 0x5C, 0x02)
            };
        }

        //======================================================================
        // Helpers
        //======================================================================
        static byte[] Big_Endian(long Value, int Size)
        {
            var Bytes = new byte[Size];
            for (int i = Size - 1; i >= 0; i--, Value >>= 8)
                Bytes[i] = (byte)Value;
            return Bytes;
        }

        static uint Get_Value(IList<byte> Data, int Offset, int Size)
        {
            uint Value = 0;
            for (int i = 0; i < Size; i++)
                Value = (Value << 8) | Data[Offset + i];
            return Value;
        }

        static string Hex(IEnumerable<byte> Data)
        {
            return string.Join(" ", Data.Select(b => b.ToString("X2")));
        }

        static string Hex_Text(IEnumerable<byte> Data)
        {
            return string.Concat(Data.Select(b => b.ToString("X2")));
        }

        static byte[] Hex_Bytes(string Text)
        {
            var Bytes = new List<byte>();
            byte Value;
            for (int i = 0; i + 1 < Text.Length; i += 2)
                Bytes.Add(byte.TryParse(Text.Substring(i, 2), NumberStyles.HexNumber, null, out Value) ? Value : (byte)0);
            return Bytes.ToArray();
        }

        static string Link_Name(bool Zaltazo) { return Zaltazo ? "ZALTAZO" : "GENERIC"; }

        static string Code_Name(int Code)
        {
            if (Code == 1) return "DELETE_ALL_PARAMETERS_AND_UPDATE";
            if (Code == 2) return "UPDATE_PARAMETERS";
            return Enum.IsDefined(typeof(Command_ID), (byte)Code) ? ((Command_ID)Code).ToString() : "UNKNOWN";
        }

        static string Type_Name(int Type)
        {
            switch (Type)
            {
                case SEND_GLOBAL_PARAMETERS: return "SEND_GLOBAL_PARAMETERS";
                case LOAD_GLOBAL_PARAMETERS: return "LOAD_GLOBAL_PARAMETERS";
                case SET_TO_DEFAULTS: return "SET_TO_DEFAULTS";
                case DO_RESET: return "RESET";
                case GET_DIAGNOSTIC: return "GET_DIAGNOSTIC";
                case START_DASHBOARD: return "START_DASHBOARD";
                case LOAD_VERSION: return "LOAD_VERSION";
                case START_VERSION_UPGRADE: return "START_VERSION_UPGRADE";
                default: return "UNKNOWN";
            }
        }
    }
}
