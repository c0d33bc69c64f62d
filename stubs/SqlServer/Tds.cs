// Stand-in for SQL Server's wire side: the subset of TDS 7.4 that SqlClient uses (prelogin without
// TLS, login, SQL batch, RPC, transaction manager requests, attention), answered from SQLite.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServer;

// One column of a result: its TDS type and name.
public record Column(string Name, char Kind, byte Scale = 0); // Kind: i int, l bigint, f float, d decimal, t datetime, b bit, s nvarchar

public class Result
{
    public List<Column> Columns = new();
    public List<object[]> Rows = new();
}

public class TdsSession
{
    readonly NetworkStream stream;
    readonly Engine engine;
    int packetSize = 4096;
    readonly MemoryStream output = new();
    long transactionId;

    public TdsSession(Socket socket, Engine engine)
    {
        stream = new NetworkStream(socket, true);
        this.engine = engine;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage();
                if (data == null) return;
                output.SetLength(0);
                try
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(data); break;
                        case 0x01: Batch(data); break;
                        case 0x03: Rpc(data); break;
                        case 0x0E: Transaction(data); break;
                        case 0x06: Done(0xFD, 0x20, 0); break;
                    }
                }
                catch (Exception e) // a request the stand-in can't read or a failed commit: an error, not a dropped connection
                {
                    output.SetLength(0);
                    Error(e.Message);
                    Done(0xFD, 0x02, 0);
                }
                Send(0x04);
            }
        }
        catch (IOException) { }
        finally { engine.Dispose(); stream.Dispose(); }
    }

    (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0;
        while (true)
        {
            byte[] head = ReadExactly(8);
            if (head == null) return (0, null);
            type = head[0];
            int length = BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2));
            body.Write(ReadExactly(length - 8));
            if ((head[1] & 1) != 0) return (type, body.ToArray());
        }
    }

    byte[] ReadExactly(int n)
    {
        byte[] b = new byte[n];
        int got = 0;
        while (got < n)
        {
            int r = stream.Read(b, got, n - got);
            if (r == 0) return null;
            got += r;
        }
        return b;
    }

    void Send(byte type)
    {
        byte[] all = output.ToArray();
        int max = packetSize - 8, pos = 0;
        byte id = 1;
        do
        {
            int len = Math.Min(max, all.Length - pos);
            byte[] head = { type, (byte)(pos + len >= all.Length ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0, id++, 0 };
            stream.Write(head);
            stream.Write(all, pos, len);
            pos += len;
        } while (pos < all.Length);
        stream.Flush();
    }

    // ---- writing tokens
    void B(byte b) => output.WriteByte(b);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); output.Write(s); }
    void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); output.Write(s); }
    void BVarChar(string s) { B((byte)s.Length); output.Write(Encoding.Unicode.GetBytes(s)); }
    void USVarChar(string s) { U16(s.Length); output.Write(Encoding.Unicode.GetBytes(s)); }
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    void Done(byte token, int status, long count, int command = 0)
    {
        B(token); U16(status); U16(command); I64(count);
    }

    void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        B(0xE3); U16(3 + newValue.Length + oldValue.Length); B(type);
        B((byte)newValue.Length); output.Write(newValue);
        B((byte)oldValue.Length); output.Write(oldValue);
    }

    void EnvChange(byte type, string newValue, string oldValue)
    {
        byte[] n = Encoding.Unicode.GetBytes(newValue), o = Encoding.Unicode.GetBytes(oldValue);
        B(0xE3); U16(3 + n.Length + o.Length); B(type);
        B((byte)newValue.Length); output.Write(n);
        B((byte)oldValue.Length); output.Write(o);
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS
        byte[][] values = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            B((byte)i); B((byte)(offset >> 8)); B((byte)offset); B((byte)(values[i].Length >> 8)); B((byte)values[i].Length);
            offset += values[i].Length;
        }
        B(0xFF);
        foreach (byte[] v in values) output.Write(v);
    }

    void Login(byte[] data)
    {
        packetSize = Math.Clamp(BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(8)), 512, 32767);
        EnvChange(1, "Sto", "master");
        EnvChange(7, Collation, new byte[0]);
        EnvChange(4, packetSize.ToString(), "4096");
        const string prog = "SqlServer stand-in";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
        B(1); B(0x74); B(0); B(0); B(4);
        BVarChar(prog);
        B(11); B(0); B(0); B(0);
        Done(0xFD, 0, 0);
    }

    static int SkipAllHeaders(byte[] data) => BinaryPrimitives.ReadInt32LittleEndian(data);

    void Batch(byte[] data)
    {
        int p = SkipAllHeaders(data);
        string sql = Encoding.Unicode.GetString(data, p, data.Length - p);
        Execute(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false);
    }

    void Transaction(byte[] data)
    {
        int p = SkipAllHeaders(data);
        int request = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(p));
        byte[] id = new byte[8];
        switch (request)
        {
            case 5:
                engine.Begin();
                BinaryPrimitives.WriteInt64LittleEndian(id, ++transactionId);
                EnvChange(8, id, new byte[0]);
                break;
            case 7:
                engine.Commit();
                BinaryPrimitives.WriteInt64LittleEndian(id, transactionId);
                EnvChange(9, new byte[0], id);
                break;
            case 8:
                engine.Rollback();
                BinaryPrimitives.WriteInt64LittleEndian(id, transactionId);
                EnvChange(10, new byte[0], id);
                break;
        }
        Done(0xFD, 0, 0);
    }

    void Rpc(byte[] data)
    {
        var r = new Reader(data, SkipAllHeaders(data));
        int nameLength = r.U16();
        string name = nameLength == 0xFFFF ? "#" + r.U16() : r.Chars(nameLength);
        r.U16(); // option flags
        var values = new List<(string, object)>();
        while (r.Pos < r.Data.Length)
        {
            string pname = r.Chars(r.U8()).TrimStart('@');
            r.U8(); // status
            values.Add((pname, r.Value()));
        }
        if (name is "#10" or "sp_executesql") // sp_executesql: statement, declarations, then the parameters
        {
            var args = values.Skip(2).ToDictionary(v => v.Item1, v => v.Item2, StringComparer.OrdinalIgnoreCase);
            Execute((string)values[0].Item2, args, true);
        }
        else
            Execute(name, values.ToDictionary(v => v.Item1, v => v.Item2, StringComparer.OrdinalIgnoreCase), true);
    }

    // Runs the statements; results and counts go out as tokens.
    void Execute(string sql, Dictionary<string, object> args, bool isRpc)
    {
        byte doneToken = isRpc ? (byte)0xFF : (byte)0xFD;
        bool failed = false;
        try
        {
            foreach (var (result, count) in engine.Run(sql, args))
            {
                if (result != null) WriteResult(result);
                Done(doneToken, 0x01 | (count >= 0 ? 0x10 : 0), Math.Max(count, 0), result != null ? 0xC1 : 0xC5);
            }
        }
        catch (Exception e)
        {
            Error(e.Message);
            failed = true;
        }
        if (isRpc)
        {
            B(0x79); I32(failed ? 1 : 0);
            Done(0xFE, failed ? 0x02 : 0, 0);
        }
        else Done(0xFD, failed ? 0x02 : 0, 0);
    }

    // ERROR token: number 50000, state 1, class 16.
    void Error(string message)
    {
        const string server = "stand-in";
        B(0xAA);
        U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        I32(50000); B(1); B(16); USVarChar(message); BVarChar(server); BVarChar(""); I32(1);
    }

    void WriteResult(Result result)
    {
        B(0x81); U16(result.Columns.Count);
        foreach (Column c in result.Columns)
        {
            I32(0); U16(0x01 | 0x08); // nullable, updatable unknown
            switch (c.Kind)
            {
                case 'i': B(0x26); B(4); break;
                case 'l': B(0x26); B(8); break;
                case 'f': B(0x6D); B(8); break;
                case 'd': B(0x6A); B(17); B(38); B(c.Scale); break;
                case 't': B(0x6F); B(8); break;
                case 'b': B(0x68); B(1); break;
                default: B(0xE7); U16(0xFFFF); output.Write(Collation); break;
            }
            BVarChar(c.Name.Length > 128 ? c.Name[..128] : c.Name);
        }
        foreach (object[] row in result.Rows)
        {
            B(0xD1);
            for (int i = 0; i < row.Length; i++) WriteValue(result.Columns[i], row[i]);
        }
    }

    void WriteValue(Column c, object v)
    {
        if (v == null)
        {
            if (c.Kind == 's') I64(-1); else B(0);
            return;
        }
        switch (c.Kind)
        {
            case 'i': B(4); I32((int)(long)v); break;
            case 'l': B(8); I64((long)v); break;
            case 'f': B(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case 'b': B(1); B((byte)((long)v != 0 ? 1 : 0)); break;
            case 't':
                DateTime d = (DateTime)v;
                B(8); I32((d.Date - new DateTime(1900, 1, 1)).Days); I32((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            case 'd':
                decimal m = Math.Round((decimal)v, c.Scale);
                BigInteger big = new BigInteger(Math.Abs(m) * (decimal)Math.Pow(10, c.Scale));
                B(17); B((byte)(m < 0 ? 0 : 1));
                byte[] mag = new byte[16];
                big.TryWriteBytes(mag, out _, isUnsigned: true);
                output.Write(mag);
                break;
            default:
                byte[] text = Encoding.Unicode.GetBytes((string)v);
                I64(text.Length);
                if (text.Length > 0) { I32(text.Length); output.Write(text); }
                I32(0);
                break;
        }
    }
}

public class SqlError : Exception { public SqlError(string m) : base(m) { } }

// Reads RPC parameters: TYPE_INFO and value of the types SqlClient sends.
class Reader
{
    public byte[] Data;
    public int Pos;
    public Reader(byte[] data, int pos) { Data = data; Pos = pos; }
    public int U8() => Data[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(Data.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(Data.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(Data.AsSpan(Pos)); Pos += 8; return v; }
    public string Chars(int n) { string s = Encoding.Unicode.GetString(Data, Pos, n * 2); Pos += n * 2; return s; }
    byte[] Bytes(int n) { byte[] b = Data.AsSpan(Pos, n).ToArray(); Pos += n; return b; }

    public object Value()
    {
        int type = U8();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: // INTN BITN FLTN MONEYN DATETIMN
            {
                U8();
                int len = U8();
                if (len == 0) return null;
                if (type == 0x6F)
                {
                    int days = I32(); int ticks = I32();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(ticks / 0.3);
                }
                if (type == 0x6D) return len == 4 ? BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64());
                if (type == 0x6E) return len == 4 ? I32() / 10000m : (decimal)((long)(uint)I32() << 32 | (uint)I32()) / 10000m;
                long v = len == 1 ? U8() : len == 2 ? (short)U16() : len == 4 ? I32() : I64();
                return type == 0x68 ? v != 0 : v;
            }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
            {
                U8(); U8(); int scale = U8();
                int len = U8();
                if (len == 0) return null;
                int sign = U8();
                var big = new BigInteger(Bytes(len - 1), isUnsigned: true);
                decimal d = (decimal)big / (decimal)Math.Pow(10, scale);
                return sign == 1 ? d : -d;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR NCHAR VARCHAR CHAR
            {
                int max = U16(); Bytes(5);
                Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                if (max == 0xFFFF) // PLP
                {
                    if (I64() == -1) return null;
                    var ms = new MemoryStream();
                    for (int n = I32(); n > 0; n = I32()) ms.Write(Bytes(n));
                    return enc.GetString(ms.ToArray());
                }
                int len = U16();
                return len == 0xFFFF ? null : enc.GetString(Bytes(len));
            }
            case 0x63: case 0x23: // NTEXT TEXT
            {
                I32(); Bytes(5);
                int len = I32();
                return len == -1 ? null : (type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(Bytes(len));
            }
            default:
                throw new SqlError("parameter type 0x" + type.ToString("X2") + " is not served by the stand-in");
        }
    }
}
