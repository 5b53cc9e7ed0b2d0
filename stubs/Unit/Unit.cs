// Unit.cs - a plain stand-in for the telematics unit on the serial port.
//
// The real unit is a device and is not rebuilt here. This console program plays it on the far end
// of a pseudo-terminal pair made by stubs/start_unit.sh (the program's end is e.g. /dev/ttyUSB7),
// answering the program as ../shared/PROTOCOL.md lays out: frames 0x02 body 0x03 with 0x1B
// escapes, messages "ID,CMD,MODE,LAST,NUM,PAYLOAD". It keeps what it is sent (parameters, rules,
// histograms, periodic commands, global settings) and answers loads from that; it is not a model
// of the unit. Each command and its answer is printed on stdout.
//
// Usage: mono Unit.exe <pty path>
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

static class Unit
{
    const byte STX = 0x02, ETX = 0x03, ESC = 0x1B, ACK = 0x06, NCK = 0x15;

    // Kinds of records kept, by the 301 sub-command's tens digit (1-6, 11-16, 21-26, 31-36).
    const int PARAMS = 0, RULES = 1, HISTOGRAMS = 2, PERIODIC = 3;
    static readonly int[] Reply_Type = { 401, 402, 403, 416 };
    static readonly string[] Kind_Name = { "parameters", "rules", "histograms", "periodic commands" };
    static readonly List<byte[]>[] Kept = { new List<byte[]>(), new List<byte[]>(), new List<byte[]>(), new List<byte[]>() };

    // Global_Params_Struct.Set_Params_To_Default as Get_Params_As_Binary_List writes it: 35 bytes.
    static readonly byte[] Default_Globals = {
        0x00, 0x00, 0x00, 0xF1,  0x00, 0x00, 0x03, 0xF0,  0x00, 0x00, 0x00, 0x00,
        0x03, 0xE9,  0x03, 0xE8,  0x00, 0x00,  0x00, 0x00,  0x07, 0xD0,
        10, 10, 3, 3, 0x13, 0, 0, 60, 0, 2, 10, 9, 1 };
    static byte[] Globals = (byte[])Default_Globals.Clone();

    // Version: software 2.05, hardware 1.00, type bits 0x08, board 01.
    static readonly byte[] Version = { 2, 5, 1, 0, 0x08, 1 };
    static readonly byte[] Diagnostic = { 1, 1, 0, 0 };
    const string VIN = "STANDIN0123456789";
    // Fault-code buffer: code (2) + status (1) each, status 1 = added.
    static readonly List<byte[]> Fault_Codes = new List<byte[]> { new byte[] { 0x01, 0x01, 1 }, new byte[] { 0x04, 0x20, 1 } };

    static FileStream Port;
    static readonly BlockingCollection<byte[]> Frames = new BlockingCollection<byte[]>();
    static readonly DateTime Started = DateTime.Now;

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: mono Unit.exe <pty path>");
            return 2;
        }
        Port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        Console.WriteLine("unit stand-in on " + args[0]);
        new Thread(Read_Frames) { IsBackground = true }.Start();

        foreach (byte[] Body in Frames.GetConsumingEnumerable())
        {
            Handle(Body);
        }
        Console.WriteLine("port closed, unit stand-in ends");
        return 0;
    }

    // Reads the port, undoes the escape and queues each whole frame's body.
    static void Read_Frames()
    {
        byte[] Buffer = new byte[4096];
        List<byte> Body = null;
        bool Escaped = false;
        try
        {
            int Count;
            while ((Count = Port.Read(Buffer, 0, Buffer.Length)) > 0)
            {
                for (int i = 0; i < Count; i++)
                {
                    byte b = Buffer[i];
                    if (b == STX) { Body = new List<byte>(); Escaped = false; }
                    else if (Body == null) { }
                    else if (b == ETX) { Frames.Add(Body.ToArray()); Body = null; }
                    else if (b == ESC) { Escaped = true; }
                    else { Body.Add(Escaped ? (byte)(b - 0x20) : b); Escaped = false; }
                }
            }
        }
        catch (IOException) { }
        Frames.CompleteAdding();
    }

    static void Send_Frame(byte[] Body)
    {
        List<byte> Frame = new List<byte> { STX };
        foreach (byte b in Body)
        {
            if (b == STX || b == ETX || b == ESC) { Frame.Add(ESC); Frame.Add((byte)(b + 0x20)); }
            else Frame.Add(b);
        }
        Frame.Add(ETX);
        Port.Write(Frame.ToArray(), 0, Frame.Count);
        Port.Flush();
    }

    // A message "ID,TYPE,MODE,LAST,NUM,PAYLOAD"; MODE 1 payload as it is, MODE 0 two hex digits a byte.
    static byte[] Message(int Id, int Type, int Mode, int Last, int Num, byte[] Payload)
    {
        List<byte> Body = new List<byte>(Encoding.ASCII.GetBytes(Id + "," + Type + "," + Mode + "," + Last + "," + Num + ","));
        if (Mode == 1) Body.AddRange(Payload);
        else foreach (byte b in Payload) Body.AddRange(Encoding.ASCII.GetBytes(b.ToString("X2")));
        return Body.ToArray();
    }

    static void Answer(int Id, int Type, int Mode, int Last, int Num, byte[] Payload)
    {
        Send_Frame(Message(Id, Type, Mode, Last, Num, Payload));
        Console.WriteLine("  -> " + Id + "," + Type + "," + Mode + "," + Last + "," + Num + "," + Show(Payload));
    }

    // Special ACK/NCK: TYPE is the command answered, payload the text ACK or NCK, sent in MODE 1.
    static void Special(int Id, int Cmd, bool Ok)
    {
        string Text = Ok ? "ACK" : "NCK";
        Send_Frame(Message(Id, Cmd, 1, 1, 1, Encoding.ASCII.GetBytes(Text)));
        Console.WriteLine("  -> " + Id + "," + Cmd + ",1,1,1," + Text);
    }

    static void Plain_Ack()
    {
        Send_Frame(new byte[] { ACK });
        Console.WriteLine("  -> ACK");
    }

    static string Show(byte[] Payload)
    {
        StringBuilder Text = new StringBuilder("<");
        foreach (byte b in Payload) Text.Append(Text.Length > 1 ? " " : "").Append(b.ToString("X2"));
        return Text.Append(">").ToString();
    }

    static void Handle(byte[] Body)
    {
        // The program's plain ACK/NCK after each message it takes: nothing to answer.
        if (Body.Length == 1 && (Body[0] == ACK || Body[0] == NCK)) return;

        int[] Field = new int[5];
        int Pos = 0;
        for (int f = 0; f < 5; f++)
        {
            int Comma = Array.IndexOf(Body, (byte)',', Pos);
            if (Comma < 0 || !int.TryParse(Encoding.ASCII.GetString(Body, Pos, Comma - Pos), out Field[f]))
            {
                Console.WriteLine("<- frame not understood: " + Show(Body));
                return;
            }
            Pos = Comma + 1;
        }
        int Id = Field[0], Cmd = Field[1], Mode = Field[2];
        byte[] Payload = new byte[Body.Length - Pos];
        Array.Copy(Body, Pos, Payload, 0, Payload.Length);
        if (Mode == 0) Payload = From_Hex(Payload);
        Console.WriteLine("<- " + Id + "," + Cmd + "," + Mode + "," + Field[3] + "," + Field[4] + "," + Show(Payload));

        switch (Cmd)
        {
            case 308: Answer(Id, 400, Mode, 1, 1, Version); break;
            case 305:
            case 299: Plain_Ack(); break;
            case 306: Answer(Id, 411, Mode, 1, 1, Diagnostic); break;
            case 301: Configuration(Id, Mode, Payload); break;
            case 311: Globals = Payload; Special(Id, Cmd, true); break;
            case 303: Answer(Id, 410, Mode, 1, 1, Globals); break;
            case 304: Globals = (byte[])Default_Globals.Clone(); Special(Id, Cmd, true); break;
            case 307:
                // With no parameters kept there is nothing to show: refuse, send no events.
                Special(Id, Cmd, Kept[PARAMS].Count > 0);
                if (Kept[PARAMS].Count > 0) Dashboard(Id, Mode);
                break;
            case 310: Special(Id, Cmd, true); break;
            case 309: Special(Id, Cmd, true); Version_Upgrade(); break;
            default: Console.WriteLine("  (not a command the stand-in knows: no answer)"); break;
        }
    }

    static byte[] From_Hex(byte[] Text)
    {
        List<byte> Bytes = new List<byte>();
        string s = Encoding.ASCII.GetString(Text);
        for (int i = 0; i + 1 < s.Length; i += 2)
        {
            byte b;
            if (byte.TryParse(s.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out b)) Bytes.Add(b);
        }
        return Bytes.ToArray();
    }

    static void Configuration(int Id, int Mode, byte[] Payload)
    {
        if (Payload.Length == 0) { Special(Id, 301, false); return; }
        int Sub = Payload[0];
        byte[] Rest = new byte[Payload.Length - 1];
        Array.Copy(Payload, 1, Rest, 0, Rest.Length);

        switch (Sub)
        {
            case 41:
                if (Fault_Codes.Count == 0) { Special(Id, 301, false); break; }
                List<byte> Codes = new List<byte>();
                foreach (byte[] Code in Fault_Codes) Codes.AddRange(Code);
                Answer(Id, 413, Mode, 1, 1, Codes.ToArray());
                break;
            case 42: Fault_Codes.Clear(); Special(Id, 301, true); break;
            case 43: Special(Id, 301, true); break;
            case 44: Answer(Id, 412, Mode, 1, 1, Encoding.ASCII.GetBytes(VIN)); break;
            default:
                int Kind = Sub / 10, Op = Sub % 10;
                if (Sub < 1 || Kind > PERIODIC || Op < 1 || Op > 6) { Console.WriteLine("  (unknown sub-command: no answer)"); break; }
                Records(Id, Mode, Kind, Op, Rest);
                break;
        }
    }

    // Op 1 update, 2 update and remove old, 3 load all, 4 load one, 5 delete one, 6 delete all.
    static void Records(int Id, int Mode, int Kind, int Op, byte[] Data)
    {
        List<byte[]> List = Kept[Kind];
        int Id_Size = Kind == PERIODIC ? 1 : 2;
        switch (Op)
        {
            case 1:
            case 2:
                if (Op == 2) List.Clear();
                foreach (byte[] Record in Split_Records(Kind, Data))
                {
                    int Found = List.FindIndex(r => Same_Id(r, Record, Id_Size));
                    if (Found >= 0) List[Found] = Record; else List.Add(Record);
                }
                Console.WriteLine("  (" + List.Count + " " + Kind_Name[Kind] + " kept)");
                Special(Id, 301, true);
                break;
            case 3:
                if (List.Count == 0) { Special(Id, 301, false); break; }
                int Max_Size = Data.Length >= 2 ? (Data[0] << 8) | Data[1] : int.MaxValue;
                Send_Records(Id, Mode, Reply_Type[Kind], List, Max_Size);
                break;
            case 4:
                byte[] Wanted = List.Find(r => Same_Id(r, Data, Id_Size));
                if (Wanted == null) Special(Id, 301, false);
                else Answer(Id, Reply_Type[Kind], Mode, 1, 1, Wanted);
                break;
            case 5:
                List.RemoveAll(r => Same_Id(r, Data, Id_Size));
                Special(Id, 301, true);
                break;
            case 6:
                List.Clear();
                Special(Id, 301, true);
                break;
        }
    }

    static bool Same_Id(byte[] a, byte[] b, int Size)
    {
        if (a.Length < Size || b.Length < Size) return false;
        for (int i = 0; i < Size; i++) if (a[i] != b[i]) return false;
        return true;
    }

    // Record sizes are the writers' own: parameter 37; rule 9 + condition length (byte 8);
    // histogram 16 + 2 per connected parameter (count in byte 15); periodic command 20.
    static List<byte[]> Split_Records(int Kind, byte[] Data)
    {
        List<byte[]> Result = new List<byte[]>();
        int Pos = 0;
        while (Pos < Data.Length)
        {
            int Size;
            if (Kind == PARAMS) Size = 37;
            else if (Kind == RULES) Size = Pos + 8 < Data.Length ? 9 + Data[Pos + 8] : 9;
            else if (Kind == HISTOGRAMS) Size = Pos + 15 < Data.Length ? 16 + 2 * Data[Pos + 15] : 16;
            else Size = 20;
            Size = Math.Min(Size, Data.Length - Pos);
            byte[] Record = new byte[Size];
            Array.Copy(Data, Pos, Record, 0, Size);
            Result.Add(Record);
            Pos += Size;
        }
        return Result;
    }

    // Like the program's own builders: a new message starts when the next record would take it
    // past Max_Size (header included, as it goes out in that mode); a record is never cut.
    static void Send_Records(int Id, int Mode, int Type, List<byte[]> Records, int Max_Size)
    {
        List<List<byte>> Parts = new List<List<byte>>();
        List<byte> Part = null;
        int Header = Message(Id, Type, Mode, 0, 0, new byte[0]).Length + 1;
        foreach (byte[] Record in Records)
        {
            int Unit_Size = Mode == 1 ? 1 : 2;
            if (Part == null || Header + (Part.Count + Record.Length) * Unit_Size > Max_Size && Part.Count > 0)
            {
                Part = new List<byte>();
                Parts.Add(Part);
            }
            Part.AddRange(Record);
        }
        for (int i = 0; i < Parts.Count; i++)
        {
            if (i > 0) Thread.Sleep(50);
            Answer(Id, Type, Mode, i == Parts.Count - 1 ? 1 : 0, i + 1, Parts[i].ToArray());
        }
    }

    // After its special ACK, 307 sends events made from what the stand-in keeps, then a DTC raw row and the VIN.
    static void Dashboard(int Id, int Mode)
    {
        uint Time = (uint)(DateTime.Now - Started).TotalSeconds;

        // 404 rule events: rule ID 2, event ID 2 (the rule's true event), time 4, counter 2.
        List<byte> Rule_Events = new List<byte>();
        foreach (byte[] Rule in Kept[RULES])
        {
            if (Rule.Length < 4) continue;
            Rule_Events.AddRange(new byte[] { Rule[0], Rule[1], Rule[2], Rule[3] });
            Add_Number(Rule_Events, Time, 4);
            Add_Number(Rule_Events, 1, 2);
        }
        Event(Id, 404, Mode, Rule_Events);

        // 405 parameter values: ID 2, type 1, size 1 (4), value 4 (the valid range's start).
        List<byte> Values = new List<byte>();
        foreach (byte[] Param in Kept[PARAMS])
        {
            if (Param.Length < 37) continue;
            Values.AddRange(new byte[] { Param[0], Param[1], Param[33], 4, Param[6], Param[7], Param[8], Param[9] });
        }
        Event(Id, 405, Mode, Values);

        // 408 histogram values: ID 2, columns 1, parameters 1, parameter IDs 2 each, then for
        // each column a count 4 and a value 4 for each parameter.
        List<byte> Histograms = new List<byte>();
        foreach (byte[] Histogram in Kept[HISTOGRAMS])
        {
            if (Histogram.Length < 16) continue;
            int Columns = Histogram[12], Count = Math.Min(Histogram[15], (Histogram.Length - 16) / 2);
            Histograms.AddRange(new byte[] { Histogram[0], Histogram[1], (byte)Columns, (byte)Count });
            for (int p = 0; p < Count; p++) Histograms.AddRange(new byte[] { Histogram[16 + 2 * p], Histogram[17 + 2 * p] });
            for (int c = 0; c < Columns; c++)
            {
                Add_Number(Histograms, (uint)(c + 1), 4);
                for (int p = 0; p < Count; p++) Add_Number(Histograms, (uint)(10 * c), 4);
            }
        }
        Event(Id, 408, Mode, Histograms);

        // 413 one fault code added: code 2, status 1.
        Event(Id, 413, Mode, new List<byte> { 0x01, 0x01, 1 });

        // 426 one parameter seen on the bus: ID 2 (the first kept parameter, else 1), value 4.
        List<byte> Seen = new List<byte>();
        if (Kept[PARAMS].Count > 0 && Kept[PARAMS][0].Length >= 2) Seen.AddRange(new byte[] { Kept[PARAMS][0][0], Kept[PARAMS][0][1] });
        else Seen.AddRange(new byte[] { 0, 1 });
        Add_Number(Seen, 1, 4);
        Event(Id, 426, Mode, Seen);

        // 423 one single-frame DTC raw row: special configuration ID 1, then the row's bytes.
        Event(Id, 423, Mode, new List<byte> { 1, 0x12, 0x34, 0x56 });

        // 412 the VIN.
        Event(Id, 412, Mode, new List<byte>(Encoding.ASCII.GetBytes(VIN)));
    }

    static void Event(int Id, int Type, int Mode, List<byte> Payload)
    {
        if (Payload.Count == 0) return;
        Thread.Sleep(100);
        Answer(Id, Type, Mode, 1, 1, Payload.ToArray());
    }

    static void Add_Number(List<byte> List, uint Value, int Size)
    {
        for (int i = Size - 1; i >= 0; i--) List.Add((byte)(Value >> (8 * i)));
    }

    // After its special ACK, 309 asks for blocks with 4-byte requests (a frame whose body is the
    // block number, high byte first): 65533, then 0 up to the count less one, then 65535. It waits
    // for each block's frame; 65533's answer carries the block count in two bytes.
    static void Version_Upgrade()
    {
        byte[] Block = Request_Block(65533);
        if (Block == null) return;
        int Count = Block.Length >= 2 ? (Block[0] << 8) | Block[1] : 0;
        Console.WriteLine("  (upgrade: " + Count + " blocks)");
        for (int n = 0; n < Count; n++)
        {
            if (Request_Block(n) == null) return;
        }
        Thread.Sleep(100);
        Send_Frame(new byte[] { 0xFF, 0xFF });
        Console.WriteLine("  -> block request 65535 (upgrade done)");
    }

    static byte[] Request_Block(int Number)
    {
        Thread.Sleep(20);
        Send_Frame(new byte[] { (byte)(Number >> 8), (byte)Number });
        Console.WriteLine("  -> block request " + Number);
        byte[] Body;
        do
        {
            if (!Frames.TryTake(out Body, 10000))
            {
                Console.WriteLine("  (no block came in 10 s: upgrade stopped)");
                return null;
            }
        } while (Body.Length == 1 && (Body[0] == ACK || Body[0] == NCK));
        Console.WriteLine("<- block " + Number + ": " + Body.Length + " bytes");
        return Body;
    }
}
