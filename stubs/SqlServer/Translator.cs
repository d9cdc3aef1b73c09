// Stand-in for Microsoft SQL Server for VelsaRa's tests and local runs: rewrites one T-SQL statement into SQLite's dialect.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>
/// Works on tokens, not a full parse: TOP → LIMIT, ISNULL → IFNULL, CAST/CONVERT, DATEPART(dw, …) arguments,
/// SCOPE_IDENTITY/@@IDENTITY, COLLATE, SELECT … INTO #t, string '+' → '||' (decided from column, parameter and
/// literal types), and datetime / bit values normalised where they meet a datetime or bit column.
/// </summary>
public sealed class Translator
{
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","FROM","WHERE","AND","OR","NOT","ON","AS","JOIN","INNER","LEFT","RIGHT","FULL","OUTER","CROSS","GROUP","ORDER","BY",
        "HAVING","UNION","ALL","DISTINCT","INSERT","INTO","VALUES","UPDATE","SET","DELETE","CASE","WHEN","THEN","ELSE","END","IS","NULL",
        "LIKE","IN","BETWEEN","EXISTS","ASC","DESC","TOP","LIMIT","COLLATE","ESCAPE","WITH","CREATE","TABLE","DROP","ALTER","ADD",
        "PRIMARY","KEY","DEFAULT","CONSTRAINT","REFERENCES","UNIQUE","CHECK","DECLARE","IF","BEGIN","RETURN","EXEC","EXECUTE","WHILE",
        "INDEX","VIEW","TRUNCATE","EXCEPT","INTERSECT","OFFSET","APPLY","TEMP","OUTPUT","ANY","SOME" };
    // words SQLite reserves but T-SQL lets VelsaRa use as names
    static readonly HashSet<string> SqliteOnly = new(StringComparer.OrdinalIgnoreCase) {
        "ABORT","ACTION","AFTER","ANALYZE","ATTACH","AUTOINCREMENT","BEFORE","CONFLICT","DATABASE","DEFERRED","DETACH","EACH","EXCLUSIVE",
        "FAIL","GLOB","IGNORE","IMMEDIATE","INDEXED","INITIALLY","INSTEAD","ISNULL","NOTNULL","PLAN","PRAGMA","QUERY","RAISE","RECURSIVE",
        "REGEXP","REINDEX","RELEASE","RENAME","REPLACE","ROW","ROWS","SAVEPOINT","TEMPORARY","VACUUM","VIRTUAL","WITHOUT","FIRST","LAST",
        "NULLS","FILTER","GROUPS","OTHERS","TIES","EXCLUDE","RANGE","PARTITION","OVER","WINDOW","DO","NOTHING","ALWAYS","GENERATED",
        "MATERIALIZED","RETURNING","CURRENT_DATE","CURRENT_TIME","ESCAPE","GLOB","MATCH" };
    static readonly HashSet<string> StringFuncs = new(StringComparer.OrdinalIgnoreCase) {
        "LTRIM","RTRIM","TRIM","UPPER","LOWER","SUBSTRING","SUBSTR","REPLACE","SPACE","LEFT","RIGHT","REPLICATE","CONCAT","STR","DATENAME","NEWID","REVERSE","CHAR","NCHAR" };
    static readonly HashSet<string> IntFuncs = new(StringComparer.OrdinalIgnoreCase) {
        "COUNT","YEAR","MONTH","DAY","DATEPART","DATEDIFF","LEN","LENGTH","CHARINDEX","ISNUMERIC","INSTR","ASCII","UNICODE","DATALENGTH","SIGN" };

    public List<Tok> T;                                       // the statement after rewriting
    public readonly List<string> Vars = new();                // @NAMES the SQLite text uses
    public readonly List<string> Tables = new();              // tables named in the statement
    readonly Dictionary<string, string> alias = new(StringComparer.OrdinalIgnoreCase);
    readonly Func<string, SqlType> varType;
    public string Sql, Kind;

    public Translator(List<Tok> src, Func<string, SqlType> varType, long lastCount = 0, int spid = 0)
    {
        this.varType = varType ?? (_ => null);
        Kind = src.Count > 0 ? src[0].U : "";
        T = Rewrite(src, lastCount, spid);
        CollectTables();
        OrderBy();
        Concat(0, T.Count);
        Wrap();
        Sql = Render(T, Vars);
    }

    /// <summary>An expression with no statement around it (column DEFAULTs).</summary>
    public static string Expr(List<Tok> t) => new Translator(t, null).Sql;

    static bool IsKw(Tok t) => t.K == TK.Ident && !t.Quoted && t.Parts.Length == 1 && Keywords.Contains(t.T);

    // ---- pass 1: structural rewrites --------------------------------------------------------------------------
    List<Tok> Rewrite(List<Tok> s, long lastCount, int spid)
    {
        s = s.Select(x => x.Clone()).ToList();          // statements of a procedure are translated again on every call
        var o = new List<Tok>(); var limits = new Dictionary<int, List<Tok>>(); var skip = new HashSet<int>();
        int depth = 0; bool isSelect = Kind == "SELECT";
        for (int i = 0; i < s.Count; i++)
        {
            if (limits.TryGetValue(i, out var lim)) o.AddRange(lim);
            if (skip.Contains(i)) continue;
            var t = s[i]; var next = i + 1 < s.Count ? s[i + 1] : null;
            if (t.IsOp("(")) depth++; else if (t.IsOp(")")) depth--;
            if (t.Is("TOP") && o.Count > 0 && (o[^1].Is("SELECT") || o[^1].Is("DISTINCT") || o[^1].Is("ALL")))
            {
                int e = next.IsOp("(") ? Lexer.Close(s, i + 1) : i + 1;
                var n = s.GetRange(i + 1, e - i);
                // PERCENT is only skipped, so TOP 10 PERCENT becomes LIMIT 10 and yields 10 rows,
                // while SQL Server returns that share of all rows. WITH TIES on the next line is
                // dropped the same way, so rows that tie with the last one under ORDER BY are cut
                // off, whereas SQL Server keeps them.
                if (e + 1 < s.Count && s[e + 1].Is("PERCENT")) e++;
                if (e + 2 < s.Count && s[e + 1].Is("WITH") && s[e + 2].Is("TIES")) e += 2;
                int d = 0, end = s.Count;                       // the end of this SELECT: its closing parenthesis or the statement's end
                for (int k = e + 1; k < s.Count; k++) { if (s[k].IsOp("(")) d++; else if (s[k].IsOp(")") && --d < 0) { end = k; break; } }
                limits[end] = new List<Tok> { new(TK.Ident, "LIMIT", new[] { "LIMIT" }) }; limits[end].AddRange(n);
                i = e; continue;
            }
            if (t.K == TK.Ident && next != null && next.IsOp("(") && t.Parts.Length == 1)
            {
                switch (t.U)
                {
                    // IFNULL returns whichever argument it picks with that argument's own value.
                    // SQL Server's ISNULL instead converts the replacement to the type of the
                    // first argument, so a replacement longer than a varchar(n) first argument is
                    // not truncated here as it would be there.
                    case "ISNULL": o.Add(Id("IFNULL")); continue;
                    case "SCOPE_IDENTITY": o.Add(Id("last_insert_rowid")); continue;
                    case "DATEPART" or "DATEADD" or "DATEDIFF" or "DATENAME" when i + 2 < s.Count && s[i + 2].K == TK.Ident:
                        o.Add(t); o.Add(next); o.Add(new Tok(TK.Str, s[i + 2].T.ToLowerInvariant())); i += 2; depth++; continue;
                    case "CONVERT":
                    {
                        int k = i + 2; var ty = new StringBuilder(); int d = 0;
                        for (; k < s.Count && !(d == 0 && s[k].IsOp(",")); k++) { if (s[k].IsOp("(")) d++; if (s[k].IsOp(")")) d--; ty.Append(s[k].T); }
                        o.Add(Id("TSCONVERT")); o.Add(next); o.Add(new Tok(TK.Str, ty.ToString())); o.Add(s[k]); i = k; depth++; continue;
                    }
                    case "CAST":
                    {
                        int close = Lexer.Close(s, i + 1), d = 0, k = i + 2;
                        for (; k < close; k++) { if (s[k].IsOp("(")) d++; else if (s[k].IsOp(")")) d--; else if (d == 0 && s[k].Is("AS")) break; }
                        if (k >= close) break;
                        var ty = string.Concat(s.GetRange(k + 1, close - k - 1).Select(x => x.T));
                        o.Add(Id("TSCONVERT")); o.Add(next); o.Add(new Tok(TK.Str, ty)); o.Add(new Tok(TK.Op, ","));
                        for (int x = k; x < close; x++) skip.Add(x);
                        i++; depth++; continue;
                    }
                }
            }
            // Only case sensitivity carries over. A collation whose name holds _CS, or BINARY,
            // becomes SQLite's BINARY, and any other becomes NOCASE. Accent sensitivity (_AS or
            // _AI) and the language rules of a SQL Server collation are lost, and NOCASE folds
            // only ASCII letters.
            if (t.Is("COLLATE") && next != null) { o.Add(t); o.Add(Id(next.T.Contains("_CS", StringComparison.OrdinalIgnoreCase) || next.Is("BINARY") ? "BINARY" : "NOCASE")); i++; continue; }
            if (t.Is("CURRENT_TIMESTAMP")) { o.Add(Id("GETDATE")); o.Add(new Tok(TK.Op, "(")); o.Add(new Tok(TK.Op, ")")); continue; }
            // Table hints such as WITH (NOLOCK) are removed together with their parentheses,
            // because SQLite has no table hints. Reads therefore keep SQLite's usual isolation and
            // do not see uncommitted rows, as NOLOCK or READUNCOMMITTED allow in SQL Server.
            if (t.Is("WITH") && next != null && next.IsOp("(") && i + 2 < s.Count && s[i + 2].K == TK.Ident && s[i + 2].U is "NOLOCK" or "READUNCOMMITTED" or "ROWLOCK" or "UPDLOCK" or "HOLDLOCK" or "READPAST")
            { i = Lexer.Close(s, i + 1); continue; }
            if (t.IsOp("(") && next != null && next.Is("MAX") && i + 2 < s.Count && s[i + 2].IsOp(")")) { i += 2; depth--; continue; }
            if (t.K == TK.Var && t.T.StartsWith("@@"))
            {
                switch (t.U)
                {
                    case "@@IDENTITY": o.Add(Id("last_insert_rowid")); o.Add(new Tok(TK.Op, "(")); o.Add(new Tok(TK.Op, ")")); continue;
                    // The count is the lastCount given to the constructor and is written into the
                    // text when it is translated. SQL Server evaluates @@ROWCOUNT when the
                    // statement runs.
                    case "@@ROWCOUNT": o.Add(new Tok(TK.Num, lastCount.ToString(CultureInfo.InvariantCulture))); continue;
                    case "@@SPID": o.Add(new Tok(TK.Num, spid.ToString(CultureInfo.InvariantCulture))); continue;
                    // A fixed text replaces the product and build description that SQL Server
                    // returns for @@VERSION.
                    case "@@VERSION": o.Add(new Tok(TK.Str, "Microsoft SQL Server (VelsaRa stand-in on SQLite)")); continue;
                    // Each of these becomes the constant 0, which reports no error, no open
                    // transaction and a successful fetch whatever has happened. SQL Server keeps
                    // these values per session and changes them as statements run.
                    default: o.Add(new Tok(TK.Num, "0")); continue;   // @@ERROR, @@TRANCOUNT, @@FETCH_STATUS
                }
            }
            if (t.Is("TRUNCATE") && next != null && next.Is("TABLE")) { o.Add(Id("DELETE")); o.Add(Id("FROM")); i++; continue; }
            if (t.Is("DELETE") && next != null && next.K == TK.Ident && !next.Is("FROM")) { o.Add(t); o.Add(Id("FROM")); continue; }
            if (t.IsOp("!<")) { o.Add(new Tok(TK.Op, ">=")); continue; }
            if (t.IsOp("!>")) { o.Add(new Tok(TK.Op, "<=")); continue; }
            if (isSelect && depth == 0 && t.Is("INTO") && next != null)
            {   // SELECT … INTO #t FROM … → CREATE TEMP TABLE #t AS SELECT … FROM …
                o.InsertRange(0, new[] { Id("CREATE"), Id(next.Last.StartsWith('#') ? "TEMP" : ""), Id("TABLE"), next, Id("AS") });
                Kind = "SELECTINTO"; i++; continue;
            }
            if (t.Is("INSERT") && o.Count == 0)
            {
                int k = i + 1; o.Add(t); o.Add(Id("INTO")); if (s[k].Is("INTO")) k++;
                var tab = s[k]; o.Add(tab); i = k;
                bool hasCols = k + 1 < s.Count && s[k + 1].IsOp("(") && !(k + 2 < s.Count && s[k + 2].Is("SELECT"));
                if (!hasCols && Meta.Get(tab.Last) is Table mt)
                {
                    o.Add(new Tok(TK.Op, "("));
                    foreach (var c in mt.Cols.Where(c => !c.Identity)) { o.Add(Id(c.Name)); o.Add(new Tok(TK.Op, ",")); }
                    o[^1] = new Tok(TK.Op, ")");
                }
                continue;
            }
            o.Add(t);
        }
        if (limits.TryGetValue(s.Count, out var last)) o.AddRange(last);
        o.RemoveAll(x => x.K == TK.Ident && x.T == "");
        return o;
    }
    static Tok Id(string s) => new(TK.Ident, s, new[] { s });

    void CollectTables()
    {
        bool fromList = false;
        for (int i = 0; i < T.Count; i++)
        {
            var t = T[i];
            bool starts = t.Is("FROM") || t.Is("JOIN") || t.Is("UPDATE") || t.Is("INTO") || (fromList && t.IsOp(","));
            if (t.Is("FROM")) fromList = true;
            else if (IsKw(t) && !t.Is("AS") && !t.Is("JOIN") && !t.Is("INNER") && !t.Is("LEFT") && !t.Is("OUTER") && !t.Is("RIGHT") && !t.Is("CROSS")) fromList = false;
            if (!starts || i + 1 >= T.Count || T[i + 1].K != TK.Ident || IsKw(T[i + 1])) continue;
            var tab = T[i + 1].Last; Tables.Add(tab);
            int a = i + 2; if (a < T.Count && T[a].Is("AS")) a++;
            if (a < T.Count && T[a].K == TK.Ident && !IsKw(T[a]) && T[a].Parts.Length == 1 && !(a + 1 < T.Count && T[a + 1].IsOp("("))) alias[T[a].T] = tab;
        }
    }

    /// <summary>ORDER BY NAME where the select list has T.NAME: SQL Server takes the output column, SQLite calls NAME ambiguous.</summary>
    void OrderBy()
    {
        int s = T.FindIndex(x => x.Is("SELECT")), d = 0, from = -1;
        if (s < 0) return;
        for (int k = s; k < T.Count; k++)
        {
            if (T[k].IsOp("(")) d++; else if (T[k].IsOp(")")) d--;
            else if (d == 0 && from < 0 && T[k].Is("FROM")) from = k;
            else if (d == 0 && from > 0 && T[k].Is("ORDER") && k + 1 < T.Count && T[k + 1].Is("BY"))
            {
                var items = Lexer.SplitCommas(T, s + 1, from).Where(x => x.b - x.a == 1 && T[x.a].K == TK.Ident && T[x.a].Parts.Length == 2 && T[x.a].Last != "*").Select(x => T[x.a]).ToList();
                foreach (var (a, b) in Lexer.SplitCommas(T, k + 2, T.Count))
                    if (T[a].K == TK.Ident && T[a].Parts.Length == 1 && items.Find(x => string.Equals(x.Last, T[a].T, StringComparison.OrdinalIgnoreCase)) is Tok q)
                        T[a] = q.Clone();
                return;
            }
        }
    }

    // ---- types --------------------------------------------------------------------------------------------------
    public SqlType ColType(Tok t)
    {
        if (t.K != TK.Ident || IsKw(t)) return null;
        string c = t.Last;
        if (t.Parts.Length >= 2) { var q = t.Parts[^2]; return Meta.Get(alias.TryGetValue(q, out var real) ? real : q)?[c]?.Type; }
        foreach (var tab in Tables) if (Meta.Get(tab)?[c] is Col col) return col.Type;
        return Meta.All.Select(x => x[c]).FirstOrDefault(x => x != null)?.Type;
    }

    /// <summary>The type of the expression T[a..b), or null when it can't be told from the text.</summary>
    public SqlType Infer(int a, int b)
    {
        while (b - a >= 2 && T[a].IsOp("(") && Lexer.Close(T, a) == b - 1) { a++; b--; }
        if (b <= a) return null;
        if (b - a >= 2 && T[a].Is("CASE"))
        {
            int d = 0;
            for (int k = a + 1; k < b; k++)
            {
                if (T[k].Is("CASE")) d++; else if (T[k].Is("END")) d--;
                if (d == 0 && (T[k].Is("THEN") || T[k].Is("ELSE")))
                {
                    int e = k + 1, dd = 0;
                    while (e < b && !(dd == 0 && (T[e].Is("WHEN") || T[e].Is("ELSE") || T[e].Is("END")))) { if (T[e].Is("CASE")) dd++; if (T[e].Is("END")) dd--; e++; }
                    if (Infer(k + 1, e) is SqlType r) return r;
                }
            }
            return null;
        }
        if (T[a].IsOp("(") && a + 1 < b && T[a + 1].Is("SELECT")) return Infer(a + 2, SelectEnd(a + 2, b));
        var ops = new List<int>(); int depth = 0;
        for (int k = a; k < b; k++)
        {
            if (T[k].IsOp("(")) depth++; else if (T[k].IsOp(")")) depth--;
            else if (depth == 0 && T[k].K == TK.Op && T[k].T is "+" or "-" or "*" or "/" or "%" or "||" && k > a) ops.Add(k);
        }
        if (ops.Count > 0)
        {
            if (ops.Any(k => T[k].T == "||")) return SqlType.NVarChar;
            var types = new List<SqlType>(); int st = a;
            foreach (var k in ops.Append(b)) { types.Add(Infer(st, k)); st = k + 1; }
            if (types.Any(x => x == null)) return types.FirstOrDefault(x => x != null && (x.IsString || x.IsDate));
            if (types.Any(x => x.IsString)) return SqlType.NVarChar;
            if (types.Any(x => x.IsDate)) return SqlType.DateTime;
            if (types.Any(x => x.Kind is K.Float or K.Real)) return SqlType.Float;
            if (types.Any(x => x.IsExact)) return types.Any(x => x.Kind == K.Decimal) ? new SqlType(K.Decimal, 38, types.Max(x => x.Scale)) : SqlType.Money;
            return types.Any(x => x.Kind == K.BigInt) ? SqlType.BigInt : SqlType.Int;
        }
        var t = T[a];
        if (b - a == 1)
            return t.K switch
            {
                TK.Str => SqlType.NVarChar,
                TK.Num => t.T.Contains('.') ? new SqlType(K.Decimal, 38, t.T.Length - t.T.IndexOf('.') - 1) : t.T.Contains('e', StringComparison.OrdinalIgnoreCase) ? SqlType.Float : t.T.Length > 9 ? SqlType.BigInt : SqlType.Int,
                TK.Var => varType(t.T),
                TK.Blob => SqlType.VarBinary,
                _ => ColType(t)
            };
        if (t.IsOp("-") && b - a == 2) return Infer(a + 1, b);
        if (t.K == TK.Ident && T[a + 1].IsOp("(") && Lexer.Close(T, a + 1) == b - 1)
        {
            string f = t.U; var args = Lexer.SplitCommas(T, a + 2, b - 1);
            if (IntFuncs.Contains(f)) return SqlType.Int;
            if (StringFuncs.Contains(f)) return SqlType.NVarChar;
            if (f is "GETDATE" or "GETUTCDATE" or "SYSDATETIME" or "DATEADD" or "TSDATE") return SqlType.DateTime;
            if (f == "LAST_INSERT_ROWID") return new SqlType(K.Decimal, 38, 0);
            if (f == "TSCONVERT" && T[a + 2].K == TK.Str) return SqlType.Parse(T[a + 2].T);
            if (f == "TSBIT") return SqlType.Bit;
            if (args.Count == 0) return null;
            if (f is "IIF") return args.Count > 2 ? Infer(args[1].a, args[1].b) ?? Infer(args[2].a, args[2].b) : null;
            if (f is "IFNULL" or "COALESCE" or "NULLIF" or "MAX" or "MIN" or "SUM" or "AVG" or "ABS" or "ROUND" or "FLOOR" or "CEILING")
            {
                int x = args[0].a; if (T[x].Is("DISTINCT")) x++;
                var r = Infer(x, args[0].b) ?? (f is "IFNULL" or "COALESCE" && args.Count > 1 ? Infer(args[1].a, args[1].b) : null);
                return f == "SUM" && r?.Kind is K.Bit or K.TinyInt or K.SmallInt ? SqlType.Int : r;
            }
        }
        return null;
    }

    int SelectEnd(int a, int b)
    {
        int d = 0;
        for (int k = a; k < b; k++) { if (T[k].IsOp("(")) d++; else if (T[k].IsOp(")")) d--; else if (d == 0 && (T[k].Is("FROM") || T[k].Is("INTO") || T[k].IsOp(","))) return k; }
        return b;
    }

    /// <summary>Types of the result columns of a SELECT as far as the text tells (null entries: unknown).</summary>
    public SqlType[] ResultTypes(int n)
    {
        var r = new SqlType[n];
        int s = T.FindIndex(x => x.Is("SELECT")); if (s < 0) return r;
        int a = s + 1; while (a < T.Count && (T[a].Is("DISTINCT") || T[a].Is("ALL"))) a++;
        int end = a, d = 0;
        for (; end < T.Count; end++) { if (T[end].IsOp("(")) d++; else if (T[end].IsOp(")")) { if (--d < 0) break; } else if (d == 0 && (T[end].Is("FROM") || T[end].Is("UNION") || T[end].Is("ORDER") || T[end].Is("EXCEPT") || T[end].Is("INTERSECT") || T[end].Is("LIMIT"))) break; }
        var items = Lexer.SplitCommas(T, a, end);
        int Width((int a, int b) it)
        {
            var t = T[it.a];
            if (it.b - it.a != 1) return 1;
            if (t.IsOp("*")) { int w = 0; foreach (var tab in Tables) { var m = Meta.Get(tab); if (m == null) return -1; w += m.Cols.Count; } return w; }
            if (t.K == TK.Ident && t.Last == "*") { var q = t.Parts[^2]; return Meta.Get(alias.TryGetValue(q, out var real) ? real : q)?.Cols.Count ?? -1; }
            return 1;
        }
        var widths = items.Select(Width).ToList();
        if (widths.Count(w => w < 0) == 1) widths[widths.IndexOf(-1)] = n - widths.Where(w => w >= 0).Sum();
        if (widths.Sum() != n || widths.Any(w => w < 0)) return r;
        int col = 0;
        for (int k = 0; k < items.Count; k++)
        {
            if (widths[k] == 1 && !(T[items[k].a].IsOp("*") || T[items[k].a].Last == "*"))
            {
                var (ia, ib) = items[k];
                if (ib - ia >= 3 && T[ib - 2].Is("AS")) ib -= 2;
                else if (ib - ia >= 2 && T[ib - 1].K == TK.Ident && !IsKw(T[ib - 1]) && T[ib - 1].Parts.Length == 1 && (T[ib - 2].K != TK.Op || T[ib - 2].IsOp(")"))) ib--;
                if (ia + 2 < ib && T[ia + 1].IsOp("=") && T[ia].K is TK.Ident or TK.Str) ia += 2;   // SELECT alias = expr
                r[col] = Infer(ia, ib);
            }
            col += widths[k];
        }
        return r;
    }

    // ---- pass 2: string concatenation ---------------------------------------------------------------------------
    void Concat(int a, int b)
    {
        int segStart = a;
        for (int k = a; k <= b; k++)
        {
            bool sep = k == b || T[k].IsOp(",") || T[k].IsOp(";") || IsKw(T[k]) && !(T[k].U is "LEFT" or "RIGHT" && k + 1 < b && T[k + 1].IsOp("(")) || T[k].K == TK.Op && T[k].T is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=";
            if (k < b && T[k].IsOp("(")) { int c = Lexer.Close(T, k); Concat(k + 1, c); k = c; continue; }
            if (!sep) continue;
            var plus = new List<int>(); var bounds = new List<int>(); int d = 0;
            for (int x = segStart; x < k; x++)
            {
                if (T[x].IsOp("(")) d++; else if (T[x].IsOp(")")) d--;
                else if (d == 0 && T[x].K == TK.Op && T[x].T is "+" or "-" or "*" or "/" or "%") { bounds.Add(x); if (T[x].T == "+") plus.Add(x); }
            }
            if (plus.Count > 0)
            {
                int st = segStart; bool str = false;
                foreach (var x in bounds.Append(k)) { if (x > st && Infer(st, x) is SqlType ty && ty.IsString) str = true; st = x + 1; }
                if (str) foreach (var x in plus) T[x].T = "||";
            }
            segStart = k + 1;
        }
    }

    // ---- pass 3: datetime and bit values ------------------------------------------------------------------------
    void Wrap()
    {
        static void W(List<Tok> t, int a, int b, string f) { t[a].Pre = f + "(" + t[a].Pre; t[b - 1].Post += ")"; }
        bool Single(int k) => k >= 0 && k < T.Count && T[k].K is TK.Str or TK.Var && T[k].Pre == "";
        for (int i = 1; i + 1 < T.Count; i++)
        {
            var t = T[i];
            if (t.K == TK.Op && t.T is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=")
            {
                if (ColType(T[i - 1])?.IsDate == true && Single(i + 1) && !(i + 2 < T.Count && T[i + 2].IsOp("("))) W(T, i + 1, i + 2, "TSDATE");
                else if (ColType(T[i + 1])?.IsDate == true && Single(i - 1)) W(T, i - 1, i, "TSDATE");
                else if (T[i - 1].K == TK.Num && T[i + 1].K == TK.Str && IsNumber(T[i + 1].T)) T[i + 1].K = TK.Num;
                else if (T[i + 1].K == TK.Num && T[i - 1].K == TK.Str && IsNumber(T[i - 1].T)) T[i - 1].K = TK.Num;
                else if (Single(i + 1) && T[i + 1].K == TK.Var && varType(T[i + 1].T)?.IsString == true && IntCall(i - 1)) { T[i + 1].Pre = "("; T[i + 1].Post = " + 0)" + T[i + 1].Post; }   // YEAR(x) = @texto
                else if (Single(i + 1) && T[i + 1].K == TK.Var && varType(T[i + 1].T)?.IsInt == true && IntCall(i - 1, StringFuncs)) { T[i + 1].Pre = "CAST("; T[i + 1].Post = " AS INTEGER)" + T[i + 1].Post; }   // LTRIM(x) = @entero: int precedence
            }
            else if (t.Is("IN") && T[i + 1].IsOp("(") && ColType(T[i - 1].Is("NOT") ? T[i - 2] : T[i - 1])?.IsDate == true)
            {
                foreach (var (a, b) in Lexer.SplitCommas(T, i + 2, Lexer.Close(T, i + 1))) if (b - a == 1 && Single(a)) W(T, a, b, "TSDATE");
            }
            else if (t.Is("BETWEEN") && ColType(T[i - 1])?.IsDate == true && i + 3 < T.Count && T[i + 2].Is("AND"))
            {
                if (Single(i + 1)) W(T, i + 1, i + 2, "TSDATE");
                if (Single(i + 3)) W(T, i + 3, i + 4, "TSDATE");
            }
        }
        string F(SqlType ty) => ty == null ? null : ty.IsDate ? "TSDATE" : ty.Kind == K.Bit ? "TSBIT" : null;
        if (Kind == "INSERT" && T.Count > 4 && T[3].IsOp("("))
        {
            var tab = Meta.Get(T[2].Last); int close = Lexer.Close(T, 3);
            var cols = Lexer.SplitCommas(T, 4, close).Select(c => tab?[T[c.a].Last]?.Type).ToList();
            if (close + 1 < T.Count && T[close + 1].Is("VALUES"))
                for (int k = close + 2; k < T.Count && T[k].IsOp("("); k = Lexer.Close(T, k) + 2)
                {
                    var vals = Lexer.SplitCommas(T, k + 1, Lexer.Close(T, k));
                    for (int v = 0; v < vals.Count && v < cols.Count; v++) if (F(cols[v]) is string f) W(T, vals[v].a, vals[v].b, f);
                    if (Lexer.Close(T, k) + 1 >= T.Count || !T[Lexer.Close(T, k) + 1].IsOp(",")) break;
                }
        }
        if (Kind == "UPDATE" && T.Count > 3)
        {
            string tab = alias.TryGetValue(T[1].Last, out var real) ? real : T[1].Last;
            int set = T.FindIndex(x => x.Is("SET")), end = set + 1, d = 0;
            for (; end < T.Count; end++) { if (T[end].IsOp("(")) d++; else if (T[end].IsOp(")")) d--; else if (d == 0 && (T[end].Is("WHERE") || T[end].Is("FROM"))) break; }
            if (set > 0)
                foreach (var (a, b) in Lexer.SplitCommas(T, set + 1, end))
                    if (b - a > 2 && T[a + 1].IsOp("=") && F(Meta.Get(tab)?[T[a].Last]?.Type) is string f && !T[a + 2].Pre.StartsWith(f)) W(T, a + 2, b, f);
        }
    }
    bool IntCall(int close, HashSet<string> funcs = null)
    {
        if (close < 0 || !T[close].IsOp(")")) return false;
        int d = 0, k = close;
        for (; k >= 0; k--) { if (T[k].IsOp(")")) d++; else if (T[k].IsOp("(") && --d == 0) break; }
        return k > 0 && T[k - 1].K == TK.Ident && (funcs ?? IntFuncs).Contains(T[k - 1].T);
    }
    static bool IsNumber(string s) => Regex.IsMatch(s, @"^\s*-?\d+(\.\d+)?\s*$");

    // ---- output -------------------------------------------------------------------------------------------------
    static readonly Regex Plain = new("^[A-Za-z_][A-Za-z0-9_]*$");
    public static string Render(List<Tok> toks, List<string> vars)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (sb.Length > 0) sb.Append(' ');
            sb.Append(t.Pre);
            switch (t.K)
            {
                case TK.Str: sb.Append('\'').Append(t.T.Replace("'", "''")).Append('\''); break;
                case TK.Blob: sb.Append("X'").Append(t.T.Length % 2 == 1 ? "0" + t.T : t.T).Append('\''); break;
                case TK.Var:
                    var v = "@" + t.T.TrimStart('@').ToUpperInvariant(); sb.Append(v);
                    if (vars != null && !vars.Contains(v)) vars.Add(v); break;
                case TK.Ident:
                    var parts = t.Parts.AsEnumerable();
                    if (t.Parts.Length >= 2 && t.Parts[^2].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts = t.Parts[^1..];
                    else if (t.Parts.Length >= 3 && t.Parts[^3].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts = t.Parts[^2..];
                    bool call = i + 1 < toks.Count && toks[i + 1].IsOp("(") && t.Parts.Length == 1;
                    sb.Append(string.Join(".", parts.Select(p => p == "*" || Plain.IsMatch(p) && (call || !SqliteOnly.Contains(p) && !(t.Quoted && Keywords.Contains(p))) ? p : Meta.Q(p))));
                    break;
                default: sb.Append(t.T); break;
            }
            sb.Append(t.Post);
        }
        return sb.ToString();
    }
}
