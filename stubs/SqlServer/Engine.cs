// Stand-in for SQL Server's query side: rewrites the T-SQL the plug-in sends into SQLite, splits
// batches into statements, runs the schema's procedures and functions, and types the results.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer;

// Kind: 'p' procedure, 't' table function, 's' scalar function; parameter names without '@'.
public record Routine(string Name, List<string> Params, string Body, char Kind);

public class Schema
{
    public ConcurrentDictionary<string, Routine> Routines = new(StringComparer.OrdinalIgnoreCase);
    public List<string> DottedNames = new();

    // Objects are separated by lines "GO"; procedures and functions are kept here, the rest runs in SQLite.
    public Schema(string path, string dbPath)
    {
        bool create = !File.Exists(dbPath);
        using var db = new SqliteConnection("Data Source=" + dbPath);
        db.Open();
        foreach (string chunk in Regex.Split(File.ReadAllText(path), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            string text = chunk.Trim();
            if (Register(text)) continue;
            foreach (Match d in Regex.Matches(text, @"CREATE\s+(?:TABLE|VIEW)\s+(?:IF\s+NOT\s+EXISTS\s+)?[\[""](\w+\.\w+)[\]""]", RegexOptions.IgnoreCase))
                DottedNames.Add(d.Groups[1].Value);
            if (create && text.Length > 0)
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = text;
                cmd.ExecuteNonQuery();
            }
        }
    }

    // "CREATE PROCEDURE name @p type, ... AS <statements>" or "CREATE FUNCTION name(@p type, ...)
    // RETURNS TABLE|type AS RETURN <select>"; false for any other text.
    public bool Register(string text)
    {
        text = Regex.Replace(text, @"^(\s*--[^\n]*)*\s*", ""); // comment lines above it
        Match m = Regex.Match(text, @"^CREATE\s+(PROCEDURE|PROC|FUNCTION)\s+([\w.\[\]""]+)\s*\(?(.*?)\)?\s*(?:RETURNS\s+(\w+)(?:\s*\([\d,\s]*\))?\s+)?\bAS\s+(?:RETURN\b\s*)?(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (!m.Success) return false;
        string name = Name(m.Groups[2].Value);
        // Only the parameter names are kept, so a default such as "@p int = 5" is dropped and a
        // parameter left out of a call becomes the request's value or NULL; SQL Server would use
        // the default instead, or raise an error when there is none.
        var ps = Regex.Matches(m.Groups[3].Value, @"@(\w+)").Select(x => x.Groups[1].Value).ToList();
        char kind = !m.Groups[1].Value.StartsWith("F", StringComparison.OrdinalIgnoreCase) ? 'p' : m.Groups[4].Value.Equals("TABLE", StringComparison.OrdinalIgnoreCase) ? 't' : 's';
        // A second CREATE for a name already registered silently replaces the first routine here,
        // whereas SQL Server rejects it because an object with that name already exists.
        Routines[name] = new Routine(name, ps, m.Groups[5].Value.Trim().TrimEnd(';'), kind);
        return true;
    }

    public static string Name(string s) => Regex.Replace(s.Replace("[", "").Replace("]", "").Replace("\"", ""), @"^dbo\.", "", RegexOptions.IgnoreCase);
}

public class Engine : IDisposable
{
    readonly SqliteConnection db;
    readonly Schema schema;
    SqliteTransaction transaction;
    int depth; // open transaction levels, as @@TRANCOUNT: COMMIT ends the transaction at the outermost

    public Engine(string dbPath, Schema schema)
    {
        this.schema = schema;
        db = new SqliteConnection("Data Source=" + dbPath + ";Default Timeout=30");
        db.Open();
    }

    public void Dispose() { transaction?.Rollback(); db.Dispose(); }
    public void Begin() { if (depth++ == 0) transaction = db.BeginTransaction(); }
    public void Commit() { if (depth > 0 && --depth == 0) { transaction.Commit(); transaction = null; } }
    public void Rollback() { depth = 0; transaction?.Rollback(); transaction = null; }

    // Each statement's result (null for none) and affected-row count (-1 for none). Parameter names
    // in args are without '@'.
    public IEnumerable<(Result, int)> Run(string sql, Dictionary<string, object> args)
    {
        string trimmed = sql.Trim().TrimEnd(';').Trim();
        if (schema.Register(trimmed)) return new List<(Result, int)>();
        Match exec = Regex.Match(trimmed, @"^(EXEC(?:UTE)?\s+)?([\w.\[\]""]+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (exec.Success && schema.Routines.TryGetValue(Schema.Name(exec.Groups[2].Value), out Routine routine))
            return RunStatements(Call(routine, exec.Groups[3].Value), args).ToList();
        if (exec.Success && (exec.Groups[1].Success || exec.Groups[3].Length == 0) && !Regex.IsMatch(trimmed, @"^(SELECT|COMMIT|ROLLBACK|BEGIN)", RegexOptions.IgnoreCase))
            throw new SqlError("Could not find stored procedure '" + exec.Groups[2].Value + "'.");
        return RunStatements(sql, args).ToList();
    }

    // The SQL of a call with its arguments (named "@p = x" or by position) in place; parameters
    // not given stay as @p, bound from the request's parameters or NULL.
    static string Call(Routine r, string argText)
    {
        var given = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        List<string> args = Args(argText, 0, out _);
        for (int i = 0; i < args.Count; i++)
        {
            Match named = Regex.Match(args[i], @"^@(\w+)\s*=\s*(.*)$", RegexOptions.Singleline);
            if (named.Success) given[named.Groups[1].Value] = named.Groups[2].Value;
            else if (i < r.Params.Count) given[r.Params[i]] = args[i];
        }
        if (r.Kind == 'p') return Substitute(r.Body, given);
        string call = r.Name + "(" + string.Join(", ", r.Params.Select(p => given.TryGetValue(p, out string a) ? a : "@" + p)) + ")";
        return (r.Kind == 't' ? "SELECT * FROM " : "SELECT ") + call;
    }

    // The body with each given @parameter replaced by "(argument)"; string literals are left alone.
    static string Substitute(string body, Dictionary<string, string> given) =>
        Regex.Replace(body, @"'(?:[^']|'')*'|@(\w+)", m => m.Groups[1].Success && given.TryGetValue(m.Groups[1].Value, out string a) ? "(" + a + ")" : m.Value);

    // The arguments from s[start..] up to the first unmatched ')' (end is its index), split at top-level commas.
    static List<string> Args(string s, int start, out int end)
    {
        var args = new List<string>();
        int depth = 0, from = start;
        for (end = start; end < s.Length; end++)
        {
            char c = s[end];
            if (c == '\'') { if ((end = s.IndexOf('\'', end + 1)) < 0) end = s.Length; continue; }
            if (c == '(') depth++;
            else if (c == ')' && depth-- == 0) break;
            else if (c == ',' && depth == 0) { args.Add(s[from..end].Trim()); from = end + 1; }
        }
        string last = s[from..Math.Min(end, s.Length)].Trim();
        if (last.Length > 0 || args.Count > 0) args.Add(last);
        return args;
    }

    IEnumerable<(Result, int)> RunStatements(string sql, Dictionary<string, object> args)
    {
        foreach (string statement in Split(Rewrite(sql)))
        {
            string upper = statement.ToUpperInvariant();
            if (Regex.IsMatch(upper, @"^BEGIN\s+TRAN")) { Begin(); continue; }
            if (upper.StartsWith("COMMIT")) { Commit(); continue; }
            if (upper.StartsWith("ROLLBACK")) { Rollback(); continue; }
            yield return RunOne(statement, args);
        }
    }

    (Result, int) RunOne(string statement, Dictionary<string, object> args)
    {
        using var cmd = db.CreateCommand();
        cmd.Transaction = transaction;
        cmd.CommandText = statement;
        foreach (Match m in Regex.Matches(statement, @"@\w+"))
        {
            if (cmd.Parameters.Contains(m.Value)) continue;
            object v = args.TryGetValue(m.Value[1..], out object a) ? a : null;
            // Values are sent in SQLite's own forms: true and false become 1 and 0, a DateTime
            // becomes text with milliseconds, and a decimal becomes a double. Digits beyond a
            // double's precision are therefore lost, which SQL Server's decimal parameters keep
            // exactly.
            cmd.Parameters.AddWithValue(m.Value, v switch
            {
                null => DBNull.Value,
                bool b => b ? 1 : 0,
                DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                decimal d => (double)d,
                _ => v
            });
        }
        var reader = cmd.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            reader.Dispose();
            if (!Regex.IsMatch(statement, @"^(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase)) return (null, -1);
            using var changes = db.CreateCommand();
            changes.Transaction = transaction;
            changes.CommandText = "SELECT changes()";
            return (null, (int)(long)changes.ExecuteScalar());
        }
        using var _ = reader;
        var result = new Result();
        var rows = new List<object[]>();
        string[] declared = new string[reader.FieldCount];
        for (int i = 0; i < declared.Length; i++)
        {
            try { declared[i] = reader.GetDataTypeName(i); } catch (Exception) { declared[i] = ""; }
        }
        while (reader.Read())
        {
            object[] row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row.Select(x => x is DBNull ? null : x).ToArray());
        }
        for (int i = 0; i < reader.FieldCount; i++)
            result.Columns.Add(Type(reader.GetName(i), declared[i], rows.Select(r => r[i]).Where(x => x != null).ToList()));
        foreach (object[] row in rows)
            result.Rows.Add(row.Select((x, i) => Convert(result.Columns[i], x)).ToArray());
        return (result, rows.Count);
    }

    static readonly Regex DateText = new(@"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$");

    // The column's TDS type: from its declared type, else from its values.
    static Column Type(string name, string declared, List<object> values)
    {
        declared = declared.ToUpperInvariant();
        // A TEXT or BLOB column whose every non-null value looks like a date is reported as
        // DATETIME. SQL Server always reports a column's declared type, whatever values it holds.
        if (declared is "TEXT" or "BLOB") declared = values.Count > 0 && values.All(v => v is string s && DateText.IsMatch(s)) ? "DATETIME" : declared == "TEXT" ? "NVARCHAR" : "";
        if (declared == "REAL") declared = "DECIMAL";
        char kind =
            declared.Contains("BIGINT") ? 'l' :
            declared.Contains("INT") ? 'i' :
            declared.Contains("BIT") || declared.Contains("BOOL") ? 'b' :
            declared.Contains("DEC") || declared.Contains("NUM") || declared.Contains("MONEY") ? 'd' :
            declared.Contains("FLOAT") || declared.Contains("REAL") || declared.Contains("DOUBLE") ? 'f' :
            declared.Contains("DATE") ? 't' :
            declared.Length > 0 ? 's' :
            values.Count == 0 ? 's' :
            values.All(v => v is long) ? 'i' :
            values.All(v => v is long || v is double) ? 'd' :
            values.All(v => v is string s && DateText.IsMatch(s)) ? 't' : 's';
        if (kind == 'i' && values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) kind = 'l';
        bool fits = values.All(v => kind switch
        {
            'i' or 'l' or 'b' => v is long,
            'd' or 'f' => v is long || v is double || (v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _)),
            't' => v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _),
            _ => true
        });
        if (!fits) kind = 's';
        byte scale = 0;
        if (kind == 'd')
            foreach (object v in values)
            {
                decimal d = Math.Round(System.Convert.ToDecimal(v, CultureInfo.InvariantCulture), 10);
                scale = Math.Max(scale, (byte)((decimal.GetBits(d / 1.000000000000000000000000000000000m)[3] >> 16) & 0xFF));
            }
        return new Column(name, kind, scale);
    }

    static object Convert(Column c, object v)
    {
        if (v == null) return null;
        return c.Kind switch
        {
            'i' or 'l' or 'b' => v,
            'f' => System.Convert.ToDouble(v, CultureInfo.InvariantCulture),
            'd' => System.Convert.ToDecimal(v, CultureInfo.InvariantCulture),
            't' => DateTime.Parse((string)v, CultureInfo.InvariantCulture),
            _ => v is byte[] b ? System.Convert.ToBase64String(b) : System.Convert.ToString(v, CultureInfo.InvariantCulture)
        };
    }

    // T-SQL forms the plug-in uses, in SQLite's dialect; string literals are left as they are.
    string Rewrite(string sql)
    {
        sql = Functions(sql);
        string[] parts = Regex.Split(sql, @"('(?:[^']|'')*')");
        for (int i = 0; i < parts.Length; i += 2)
        {
            string s = parts[i];
            s = Regex.Replace(s, @"(?<![\w@])N$", "");
            s = Regex.Replace(s, @"@@IDENTITY|SCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            // Table hints such as NOLOCK or UPDLOCK are removed here and have no effect, while SQL
            // Server applies them to locking.
            s = Regex.Replace(s, @"\bWITH\s*\(\s*(NOLOCK|READUNCOMMITTED|ROWLOCK|UPDLOCK|HOLDLOCK|READPAST|TABLOCK|XLOCK)(\s*,\s*\w+)*\s*\)", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", RegexOptions.IgnoreCase);
            // "+" becomes "||" only next to a string literal. Two string columns joined with "+"
            // are therefore added as numbers by SQLite instead of being concatenated as in SQL
            // Server.
            if (i + 1 < parts.Length) s = Regex.Replace(s, @"\+\s*$", "||");
            if (i > 0) s = Regex.Replace(s, @"^\s*\+", "||");
            foreach (string name in schema.DottedNames)
                s = Regex.Replace(s, @"(?<![\w.\[""])" + Regex.Escape(name) + @"(?![\w\]""])", "[" + name + "]", RegexOptions.IgnoreCase);
            parts[i] = s;
        }
        return string.Concat(parts);
    }

    // A schema function called in the SQL is replaced by its body with the arguments in place.
    string Functions(string sql)
    {
        foreach (Routine f in schema.Routines.Values.Where(r => r.Kind != 'p'))
        {
            Match m;
            while ((m = Regex.Match(sql, @"(?<![\w.])(\[?dbo\]?\.)?\[?" + Regex.Escape(f.Name) + @"\]?\s*\(", RegexOptions.IgnoreCase)).Success)
            {
                List<string> args = Args(sql, m.Index + m.Length, out int end);
                var given = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Arguments a call leaves out are filled with NULL. SQL Server raises an error
                // when a function gets fewer arguments than it declares.
                for (int i = 0; i < f.Params.Count; i++) given[f.Params[i]] = i < args.Count ? args[i] : "NULL";
                sql = sql[..m.Index] + "(" + Substitute(f.Body, given) + ")" + sql[Math.Min(end + 1, sql.Length)..];
            }
        }
        return sql;
    }

    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) { "SELECT", "INSERT", "UPDATE", "DELETE", "BEGIN", "COMMIT", "ROLLBACK", "CREATE", "DROP", "WITH", "SET", "ALTER" };

    // Splits a batch into statements at ';' or where a new statement starts at the top level.
    static List<string> Split(string sql)
    {
        var result = new List<string>();
        var current = new StringBuilder();
        string first = null, previous = null;
        bool insertHasBody = false;
        int depth = 0;
        foreach (Match t in Regex.Matches(sql, @"'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|--[^\n]*|/\*.*?\*/|\w+|\s+|.", RegexOptions.Singleline))
        {
            string tok = t.Value;
            if (tok.StartsWith("--") || tok.StartsWith("/*")) continue;
            if (tok == "(") depth++;
            if (tok == ")") depth--;
            bool word = char.IsLetter(tok[0]);
            if (depth == 0 && (tok == ";" || word && Starts.Contains(tok) && first != null && !Continues(first, tok, previous, insertHasBody)))
            {
                Flush(result, current);
                first = null; insertHasBody = false;
                if (tok == ";") continue;
            }
            if (word && first == null) first = tok.ToUpperInvariant();
            if (word && depth == 0 && first == "INSERT" && (tok.Equals("VALUES", StringComparison.OrdinalIgnoreCase) || tok.Equals("SELECT", StringComparison.OrdinalIgnoreCase))) insertHasBody = true;
            if (!string.IsNullOrWhiteSpace(tok)) previous = tok.ToUpperInvariant();
            current.Append(tok);
        }
        Flush(result, current);
        return result;
    }

    static bool Continues(string first, string tok, string previous, bool insertHasBody)
    {
        string t = tok.ToUpperInvariant();
        if (previous is "UNION" or "ALL" or "EXCEPT" or "INTERSECT" or "AS" or "(") return true;
        if (first == "INSERT" && t == "SELECT" && !insertHasBody) return true;
        if (first == "UPDATE" && t == "SET") return true;
        if (first == "WITH" && t is "SELECT" or "INSERT" or "UPDATE" or "DELETE") return true;
        if (first == "CREATE" && t is "SELECT" or "WITH") return true;
        if (first == "BEGIN" && t is "TRAN" or "TRANSACTION") return true;
        if (first == "COMMIT" || first == "ROLLBACK") return t is "TRAN" or "TRANSACTION";
        if (first == "DELETE" && t == "FROM") return true;
        return false;
    }

    static void Flush(List<string> result, StringBuilder current)
    {
        string s = current.ToString().Trim();
        if (s.Length > 0) result.Add(s);
        current.Clear();
    }
}
