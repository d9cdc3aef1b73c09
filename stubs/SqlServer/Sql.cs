// Stand-in for Microsoft SQL Server for VelsaRa's tests and local runs: T-SQL tokens, column types and the table catalogue.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public enum TK { Ident, Str, Num, Var, Op, Blob }

/// <summary>One T-SQL token. Identifiers keep their dotted parts together ("T.COL", "T.*").</summary>
public sealed class Tok
{
    public TK K; public string T; public string[] Parts;
    public string Pre = "", Post = "";           // text wrapped around the token when rendered (e.g. "TSDATE(" … ")")
    public Tok(TK k, string t, string[] parts = null) { K = k; T = t; Parts = parts; }
    public string U => T.ToUpperInvariant();
    public bool Is(string kw) => K == TK.Ident && Parts.Length == 1 && !Quoted && string.Equals(T, kw, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => K == TK.Op && T == op;
    public bool Quoted;
    public string Last => Parts != null ? Parts[^1] : T;
    public override string ToString() => T;
    public Tok Clone() => (Tok)MemberwiseClone();
}

public static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'' && !(i > 0 && IsIdChar(s[i - 1]))))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(TK.Str, sb.ToString())); continue;
            }
            if (c == '@')
            {
                int st = i++; while (i < n && (IsIdChar(s[i]) || s[i] == '@')) i++;
                r.Add(new Tok(TK.Var, s.Substring(st, i - st))); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(TK.Blob, s.Substring(st, i - st))); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && char.IsDigit(s[i])) i++;
                if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                if (i + 1 < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(TK.Num, s.Substring(st, i - st))); continue;
            }
            if (IsIdStart(c) || c == '[' || c == '"')
            {
                var parts = new List<string>(); bool quoted = false;
                while (true)
                {
                    if (i < n && (s[i] == '[' || s[i] == '"'))
                    {
                        char close = s[i] == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                        while (i < n && !(s[i] == close && !(i + 1 < n && s[i + 1] == close))) { if (s[i] == close) i++; sb.Append(s[i++]); }
                        i++; parts.Add(sb.ToString()); quoted = true;
                    }
                    else if (i < n && s[i] == '*' && parts.Count > 0) { parts.Add("*"); i++; break; }
                    else if (i < n && IsIdStart(s[i])) { int st = i; while (i < n && IsIdChar(s[i])) i++; parts.Add(s.Substring(st, i - st)); }
                    else break;
                    if (i + 1 < n && s[i] == '.' && (IsIdStart(s[i + 1]) || s[i + 1] == '[' || s[i + 1] == '"' || s[i + 1] == '*')) { i++; continue; }
                    if (i + 2 < n && s[i] == '.' && s[i + 1] == '.') { i += 2; continue; }   // db..table
                    break;
                }
                r.Add(new Tok(TK.Ident, string.Join(".", parts), parts.ToArray()) { Quoted = quoted }); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "!=" or "<=" or ">=" or "!<" or "!>" or "||" or "+=" or "-=") { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
            if ("=<>+-*/%(),;.&|^~".IndexOf(c) >= 0) { r.Add(new Tok(TK.Op, c.ToString())); i++; continue; }
            throw new SqlError(102, "Incorrect syntax near '" + c + "'.");
        }
        return r;
    }
    static bool IsIdStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
    static bool IsIdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

    /// <summary>Index of the ')' matching the '(' at i.</summary>
    public static int Close(List<Tok> t, int i)
    {
        int d = 0;
        for (int k = i; k < t.Count; k++)
        {
            if (t[k].IsOp("(")) d++;
            else if (t[k].IsOp(")") && --d == 0) return k;
        }
        throw new SqlError(102, "Incorrect syntax near '('.");
    }

    /// <summary>Splits [a,b) at top-level commas.</summary>
    public static List<(int a, int b)> SplitCommas(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>(); int d = 0, st = a;
        for (int k = a; k < b; k++)
        {
            if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
            else if (d == 0 && t[k].IsOp(",")) { r.Add((st, k)); st = k + 1; }
        }
        if (b > st) r.Add((st, b));
        return r;
    }
}

/// <summary>An error that reaches the client as an ERROR token.</summary>
public sealed class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string msg) : base(msg) { Number = number; }
}

public enum K { TinyInt, SmallInt, Int, BigInt, Bit, Decimal, Money, SmallMoney, Float, Real, DateTime, Date, NVarChar, VarBinary }

public sealed record SqlType(K Kind, int Prec = 0, int Scale = 0)
{
    public static readonly SqlType Int = new(K.Int), BigInt = new(K.BigInt), Bit = new(K.Bit), Float = new(K.Float),
        DateTime = new(K.DateTime), NVarChar = new(K.NVarChar), VarBinary = new(K.VarBinary), Money = new(K.Money, 19, 4);
    public bool IsString => Kind == K.NVarChar;
    public bool IsDate => Kind is K.DateTime or K.Date;
    public bool IsInt => Kind is K.TinyInt or K.SmallInt or K.Int or K.BigInt;
    public bool IsExact => Kind is K.Decimal or K.Money or K.SmallMoney;

    /// <summary>Parses a T-SQL type name such as "nvarchar(50)", "decimal(18, 2)", "money"; null when unknown.</summary>
    public static SqlType Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        decl = decl.Trim().Trim('[', ']').ToLowerInvariant();
        int p = decl.IndexOf('(');
        string name = (p < 0 ? decl : decl[..p]).Trim().Trim('[', ']');
        var args = p < 0 ? Array.Empty<int>() : decl[(p + 1)..].TrimEnd(')').Split(',')
            .Select(x => int.TryParse(x.Trim(), out int v) ? v : -1).ToArray();
        int a0 = args.Length > 0 ? args[0] : -1, a1 = args.Length > 1 ? args[1] : 0;
        // Lengths of string and binary types are dropped. Datetime2, smalldatetime and
        // datetimeoffset all become DateTime, which the functions store to the millisecond with no
        // offset. Time, xml and uniqueidentifier become plain NVarChar.
        return name switch
        {
            "int" or "integer" => Int,
            "bigint" => BigInt,
            "smallint" => new(K.SmallInt),
            "tinyint" => new(K.TinyInt),
            "bit" => Bit,
            "decimal" or "numeric" or "dec" => new(K.Decimal, a0 > 0 ? a0 : 18, a0 > 0 ? a1 : 0),
            "money" => Money,
            "smallmoney" => new(K.SmallMoney, 10, 4),
            "float" => a0 > 0 && a0 <= 24 ? new(K.Real) : Float,
            "real" => new(K.Real),
            "datetime" or "smalldatetime" or "datetime2" or "datetimeoffset" => DateTime,
            "date" => new(K.Date),
            "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "sysname" or "xml" or "uniqueidentifier" or "time" => NVarChar,
            "binary" or "varbinary" or "image" or "timestamp" or "rowversion" => VarBinary,
            _ => null
        };
    }
}

public sealed class Col { public string Name; public SqlType Type; public bool Identity; }
public sealed class Table { public string Name; public List<Col> Cols = new(); public Col this[string c] => Cols.FirstOrDefault(x => string.Equals(x.Name, c, StringComparison.OrdinalIgnoreCase)); }

/// <summary>The tables in the SQLite file with their declared T-SQL types (read back from the DDL this stand-in wrote).</summary>
public static class Meta
{
    static volatile Dictionary<string, Table> tables = new(StringComparer.OrdinalIgnoreCase);
    [ThreadStatic] static Dictionary<string, Table> temp;      // #tables of the connection served on this thread
    public static Table Get(string name) => name == null ? null : temp != null && temp.TryGetValue(name, out var x) ? x : tables.TryGetValue(name, out var t) ? t : null;
    public static IEnumerable<Table> All => tables.Values;

    public static void Load(SqliteConnection db)
    {
        tables = Read(db, "main");
        temp = Read(db, "temp");
    }
    static Dictionary<string, Table> Read(SqliteConnection db, string schema)
    {
        var d = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        using var cmd = db.CreateCommand();
        cmd.CommandText = $"SELECT m.name, p.name, p.type, p.pk FROM {schema}.sqlite_master m, pragma_table_info(m.name, '{schema}') p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%' ORDER BY m.name, p.cid";
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            string tn = r.GetString(0), decl = r.GetString(2);
            if (!d.TryGetValue(tn, out var t)) d[tn] = t = new Table { Name = tn };
            // Every identity column is read back as int, even one declared bigint or smallint,
            // because CreateTable writes it as INTEGER; SQL Server keeps the declared type.
            bool ident = decl == "INTEGER" && r.GetInt64(3) == 1;
            t.Cols.Add(new Col { Name = r.GetString(1), Type = ident ? SqlType.Int : SqlType.Parse(decl), Identity = ident });
        }
        return d;
    }

    /// <summary>SQLite DDL for a T-SQL CREATE TABLE (tokens after "CREATE TABLE").</summary>
    public static string CreateTable(List<Tok> t, int i)
    {
        var name = t[i]; bool temp = name.Last.StartsWith('#');
        int open = i + 1; if (!t[open].IsOp("(")) throw new SqlError(102, "Incorrect syntax near '" + name + "'.");
        int close = Lexer.Close(t, open);
        var cols = new List<string>(); var cons = new List<string>(); string identity = null; var pk = new List<string>();
        foreach (var (a, b) in Lexer.SplitCommas(t, open + 1, close))
        {
            int k = a;
            if (t[k].Is("CONSTRAINT")) k += 2;
            if (t[k].Is("PRIMARY") || t[k].Is("UNIQUE"))
            {
                bool isPk = t[k].Is("PRIMARY"); while (!t[k].IsOp("(")) k++;
                var names = Lexer.SplitCommas(t, k + 1, Lexer.Close(t, k)).Select(x => Q(t[x.a].Last)).ToList();
                if (isPk) pk.AddRange(names); else cons.Add("UNIQUE (" + string.Join(", ", names) + ")");
                continue;
            }
            // Table-level foreign keys, CHECK constraints and indexes are left out of the SQLite
            // DDL, so none of them is enforced as SQL Server would enforce it.
            if (t[k].Is("FOREIGN") || t[k].Is("CHECK") || t[k].Is("INDEX")) continue;
            string cn = t[k++].Last; var type = new StringBuilder(t[k++].Last.ToLowerInvariant());
            if (k < b && t[k].IsOp("("))
            {
                int e = Lexer.Close(t, k);
                if (!t[k + 1].Is("MAX")) type.Append('(').Append(string.Join("", t.GetRange(k + 1, e - k - 1).Select(x => x.T))).Append(')');
                k = e + 1;
            }
            var mods = new StringBuilder(); bool isIdent = false, colPk = false;
            for (; k < b; k++)
            {
                // IDENTITY's seed and increment are skipped, and the column becomes an SQLite
                // AUTOINCREMENT key counting from 1 by 1, unlike SQL Server, which honours
                // IDENTITY(seed, increment).
                if (t[k].Is("IDENTITY")) { isIdent = true; if (k + 1 < b && t[k + 1].IsOp("(")) k = Lexer.Close(t, k + 1); }
                else if (t[k].Is("NOT") && t[k + 1].Is("NULL")) { mods.Append(" NOT NULL"); k++; }
                else if (t[k].Is("PRIMARY")) { colPk = true; k++; }
                else if (t[k].Is("UNIQUE")) mods.Append(" UNIQUE");
                else if (t[k].Is("DEFAULT"))
                {
                    int e = t[k + 1].IsOp("(") ? Lexer.Close(t, k + 1) : t[k + 1].IsOp("-") ? k + 2 : k + 1;
                    mods.Append(" DEFAULT (").Append(Translator.Expr(t.GetRange(k + 1, e - k))).Append(')'); k = e;
                }
                else if (t[k].Is("REFERENCES") || t[k].Is("CHECK")) break;
            }
            var st = SqlType.Parse(type.ToString()) ?? throw new SqlError(2715, "Column, parameter, or variable #" + (cols.Count + 1) + ": Cannot find data type " + type + ".");
            if (isIdent) { identity = cn; cols.Add(Q(cn) + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            if (colPk) pk.Add(Q(cn));
            cols.Add(Q(cn) + " " + type + mods + (st.IsString ? " COLLATE NOCASE" : ""));
        }
        if (pk.Count > 0 && !(pk.Count == 1 && identity != null && pk[0] == Q(identity)))
            cons.Insert(0, (identity != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk) + ")");
        return "CREATE " + (temp ? "TEMP " : "") + "TABLE " + Q(name.Last) + " (" + string.Join(", ", cols.Concat(cons)) + ")";
    }
    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
}
