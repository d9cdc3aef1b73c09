// Stand-in for Microsoft SQL Server for VelsaRa's tests and local runs: runs T-SQL batches and stored procedures on SQLite.
using System.Collections.Concurrent;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public abstract class Stmt { }
public sealed class Simple : Stmt { public List<Tok> T; }
public sealed class Block : Stmt { public List<Stmt> Body = new(); }
public sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; public bool Loop; }

public sealed class Variable { public SqlType Type; public object Value; public Variable(SqlType t, object v) { Type = t; Value = v; } }
public sealed class Frame
{
    public Dictionary<string, Variable> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc, Returned; public int Status;
    public SqlType TypeOf(string v) => Vars.TryGetValue(v, out var x) ? x.Type : null;
}
public sealed class ProcParam { public string Name; public SqlType Type; public List<Tok> Default; public bool Output; }
public sealed class Proc { public string Name; public List<ProcParam> Params = new(); public List<Stmt> Body; }

/// <summary>Splits T-SQL tokens into statements: ';' where present, otherwise where the next statement's keyword starts.</summary>
public sealed class Parser
{
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","WHILE","RETURN","BEGIN","EXEC","EXECUTE","DROP","CREATE","ALTER",
        "USE","PRINT","TRUNCATE","COMMIT","ROLLBACK","RAISERROR" };
    readonly List<Tok> t; int i;
    Parser(List<Tok> t) { this.t = t; }

    public static List<Stmt> Parse(List<Tok> toks)
    {
        var p = new Parser(toks); var r = new List<Stmt>();
        while (p.i < toks.Count) { if (p.One() is Stmt s) r.Add(s); else if (p.i < toks.Count) throw new SqlError(156, "Incorrect syntax near the keyword '" + toks[p.i].U + "'."); }
        return r;
    }

    bool IsStart(int k) => t[k].K == TK.Ident && !t[k].Quoted && t[k].Parts.Length == 1 && Starts.Contains(t[k].T);

    Stmt One()
    {
        while (i < t.Count && t[i].IsOp(";")) i++;
        if (i >= t.Count || t[i].Is("END") || t[i].Is("ELSE")) return null;
        var x = t[i];
        if (x.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
        {
            i++; var b = new Block();
            while (i < t.Count && !t[i].Is("END")) { if (One() is Stmt s) b.Body.Add(s); else if (i < t.Count && !t[i].Is("END")) throw new SqlError(156, "Incorrect syntax near the keyword '" + t[i].U + "'."); }
            if (i >= t.Count) throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
            i++; return b;
        }
        if (x.Is("IF") || x.Is("WHILE"))
        {
            int st = ++i, d = 0;
            for (; i < t.Count; i++) { if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--; else if (d == 0 && i > st && IsStart(i)) break; }
            var s = new IfStmt { Cond = t.GetRange(st, i - st), Loop = x.Is("WHILE"), Then = One() };
            while (i < t.Count && t[i].IsOp(";")) i++;
            if (!s.Loop && i < t.Count && t[i].Is("ELSE")) { i++; s.Else = One(); }
            return s;
        }
        int s0 = i++, depth = 0, cases = 0; string kind = x.U; bool sawSet = false, sawValues = false, sawSelect = false;
        if (kind is "CREATE" or "ALTER" && i < t.Count && t[i].K == TK.Ident && t[i].U is "PROC" or "PROCEDURE" or "VIEW" or "FUNCTION" or "TRIGGER")
        { i = t.Count; return new Simple { T = t.GetRange(s0, i - s0) }; }
        for (; i < t.Count; i++)
        {
            var y = t[i];
            if (y.IsOp("(")) { depth++; continue; }
            if (y.IsOp(")")) { depth--; continue; }
            if (depth > 0) continue;
            if (y.IsOp(";")) break;
            if (y.Is("CASE")) { cases++; continue; }
            if (y.Is("END")) { if (cases > 0) { cases--; continue; } break; }
            if (cases > 0) continue;
            if (y.Is("ELSE")) break;
            if (y.Is("SET") && kind == "UPDATE" && !sawSet) { sawSet = true; continue; }
            if (y.Is("VALUES")) sawValues = true;
            if (y.Is("SELECT") && (kind == "INSERT" && !sawValues && !sawSelect || t[i - 1].Is("UNION") || t[i - 1].Is("ALL") || t[i - 1].Is("EXCEPT") || t[i - 1].Is("INTERSECT")))
            { sawSelect = true; continue; }
            if (IsStart(i) && !(kind == "BEGIN" && i == s0 + 1) && !(kind is "COMMIT" or "ROLLBACK" && y.Is("TRAN"))) break;
        }
        return new Simple { T = t.GetRange(s0, i - s0) };
    }
}

/// <summary>One client connection's state: its SQLite connection and what the TDS side should send back.</summary>
public sealed class Session : IDisposable
{
    public static readonly ConcurrentDictionary<string, Proc> Procs = new(StringComparer.OrdinalIgnoreCase);
    public static string DataFile;
    public static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";
    public readonly SqliteConnection Db;
    public TokenWriter W = new();
    public bool NoCount; public long LastCount; public int Spid;

    public Session(int spid)
    {
        Spid = spid;
        Db = new SqliteConnection("Data Source=" + DataFile + ";Pooling=False;Default Timeout=60");
        Db.Open();
        SQLitePCL.raw.sqlite3_db_config(Db.Handle, 1013, 0, out _);   // SQLITE_DBCONFIG_DQS_DML off: "x" is always a name
        Functions.Register(Db);
        Raw("PRAGMA busy_timeout = 60000; PRAGMA journal_mode = WAL;");
    }
    public void Dispose() => Db.Dispose();

    /// <summary>sp_reset_connection: session options off, open transaction rolled back, temp tables dropped.</summary>
    public void Reset()
    {
        NoCount = false;
        if (SQLitePCL.raw.sqlite3_get_autocommit(Db.Handle) == 0) Raw("ROLLBACK");
        var temps = new List<string>();
        using (var c = Db.CreateCommand()) { c.CommandText = "SELECT name FROM sqlite_temp_master WHERE type = 'table'"; using var r = c.ExecuteReader(); while (r.Read()) temps.Add(r.GetString(0)); }
        foreach (var t in temps) Raw("DROP TABLE temp." + Meta.Q(t));
        if (temps.Count > 0) Meta.Load(Db);
    }
    public void Raw(string sql) { using var c = Db.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    // ---- entry points ---------------------------------------------------------------------------------------------
    public void Batch(string text, Frame f = null)
    {
        try { Run(Parser.Parse(Lexer.Lex(text)), f ?? new Frame()); W.FinishDone(); }
        catch (Exception e) { Fail(e, 0xFD); }
    }

    /// <summary>Runs a script and lets errors through (schema loading).</summary>
    public void Script(List<Tok> t) => Run(Parser.Parse(t), new Frame());

    public sealed class RpcParam { public string Name; public object Value; public SqlType Type; public bool Output; public int MaxLen; }

    public void Rpc(string name, int procId, List<RpcParam> ps)
    {
        try
        {
            name = name?.Split('.').Last().Trim('[', ']');
            Frame f; int status = 0;
            if (procId == 10 || string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                f = new Frame { InProc = true };
                var decl = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                if (ps.Count > 1 && ps[1].Value is string d && d.Length > 0)
                {
                    var dt = Lexer.Lex(d);
                    foreach (var (a, b) in Lexer.SplitCommas(dt, 0, dt.Count))
                        decl[dt[a].T] = SqlType.Parse(string.Concat(dt.GetRange(a + 1, b - a - 1).TakeWhile(x => !x.Is("OUTPUT") && !x.Is("OUT")).Select(x => x.T)));
                }
                foreach (var p in ps.Skip(2))
                {
                    var ty = decl.TryGetValue(p.Name, out var t) && t != null ? t : p.Type;
                    f.Vars[p.Name] = new Variable(ty, ToDb(p.Value, ty));
                }
                bool nc = NoCount;
                try { Run(Parser.Parse(Lexer.Lex(ps.Count > 0 ? ps[0].Value as string ?? "" : "")), f); } finally { NoCount = nc; }
            }
            else
            {
                if (name == null || !Procs.TryGetValue(name, out var proc)) throw new SqlError(2812, "Could not find stored procedure '" + (name ?? "#" + procId) + "'.");
                f = Call(proc, ps.Select(p => (p.Name, p.Value)).ToList());
                status = f.Status;
            }
            W.ReturnStatus(status);
            for (int k = 0; k < ps.Count; k++)
                if (ps[k].Output && f.Vars.TryGetValue(ps[k].Name, out var v))
                    W.ReturnValue(k, ps[k].Name, ps[k].Type, ps[k].MaxLen, v.Value);
            W.Done(0xFE, 0, 0xE0, 0);
        }
        catch (Exception e) { Fail(e, 0xFE); }
    }

    void Fail(Exception e, byte doneToken)
    {
        int number = e is SqlError se ? se.Number : 50000; string msg = e.Message;
        if (e is SqliteException sq)
        {
            msg = sq.Message.StartsWith("SQLite Error") && sq.Message.IndexOf('\'') is int q && q > 0 ? sq.Message[(q + 1)..].TrimEnd('.', '\'') : sq.Message;
            if (msg.StartsWith("no such table: ")) { number = 208; msg = "Invalid object name '" + msg[15..] + "'."; }
            else if (msg.StartsWith("no such column: ")) { number = 207; msg = "Invalid column name '" + msg[16..].Split(' ')[0].Trim('"') + "'."; }
            else if (msg.StartsWith("UNIQUE constraint failed")) { number = 2627; msg = "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + msg[25..].Trim() + ")."; }
            else if (msg.StartsWith("NOT NULL constraint failed: ")) { number = 515; msg = "Cannot insert the value NULL into column '" + msg[28..] + "'; column does not allow nulls. INSERT fails."; }
            else if (msg.Contains("syntax error")) number = 102;
        }
        else if (e is not SqlError) { msg = e.GetType().Name + ": " + e.Message; Console.Error.WriteLine(e); }
        W.Error(number, 16, msg, "");
        W.Done(doneToken, 0x02, 0, 0);
    }

    // ---- statements -----------------------------------------------------------------------------------------------
    void Run(List<Stmt> body, Frame f)
    {
        foreach (var s in body) { Exec(s, f); if (f.Returned) return; }
    }

    void Exec(Stmt s, Frame f)
    {
        switch (s)
        {
            case Block b: Run(b.Body, f); break;
            case IfStmt c:
                if (!c.Loop) { var branch = Cond(c.Cond, f) ? c.Then : c.Else; if (branch != null) Exec(branch, f); break; }
                // The loop stops with error 50000 after a million passes; SQL Server sets no such
                // limit and keeps looping.
                for (int n = 0; Cond(c.Cond, f) && !f.Returned; n++) { if (n > 1_000_000) throw new SqlError(50000, "WHILE loop runs away."); Exec(c.Then, f); }
                break;
            case Simple x: RunSimple(x.T, f); break;
        }
    }

    static Tok Id(string s) => new(TK.Ident, s, new[] { s });
    bool Cond(List<Tok> cond, Frame f)
    {
        var t = new List<Tok> { Id("CASE"), Id("WHEN") }; t.AddRange(cond);
        t.AddRange(new[] { Id("THEN"), new Tok(TK.Num, "1"), Id("ELSE"), new Tok(TK.Num, "0"), Id("END") });
        return Convert.ToInt64(Scalar(t, f)) == 1;
    }

    object Scalar(List<Tok> expr, Frame f)
    {
        var t = new List<Tok> { Id("SELECT") }; t.AddRange(expr);
        object r = null; Query(t, f, row => r = row[0]);
        return r;
    }

    void RunSimple(List<Tok> t, Frame f)
    {
        string k = t[0].U;
        switch (k)
        {
            case "DECLARE":
                foreach (var (a, b) in Lexer.SplitCommas(t, 1, t.Count))
                {
                    int eq = t.FindIndex(a, b - a, x => x.IsOp("=")); if (eq < 0) eq = b;
                    var ty = string.Concat(t.GetRange(a + 1, eq - a - 1).Where(x => !x.Is("AS")).Select(x => x.T));
                    var st = SqlType.Parse(ty) ?? throw new SqlError(2715, "Cannot find data type " + ty + " (table variables are not supported by the stand-in).");
                    f.Vars[t[a].T] = new Variable(st, eq < b ? ToDb(Scalar(t.GetRange(eq + 1, b - eq - 1), f), st) : null);
                }
                return;
            case "SET":
                if (t.Count > 2 && t[1].K == TK.Var)
                {
                    if (!f.Vars.TryGetValue(t[1].T, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + t[1].T + "\".");
                    var e = t.GetRange(3, t.Count - 3);
                    if (t[2].T is "+=" or "-=") { e.Insert(0, new Tok(TK.Op, "(")); e.Add(new Tok(TK.Op, ")")); e.Insert(0, new Tok(TK.Op, t[2].T[..1])); e.Insert(0, t[1]); }
                    v.Value = ToDb(Scalar(e, f), v.Type);
                }
                else if (t.Count > 2 && t[1].Is("NOCOUNT")) NoCount = t[2].Is("ON");
                return;                                             // other SET options (DATEFORMAT, DATEFIRST, IDENTITY_INSERT, …) have no effect here
            case "SELECT" when t.Count > 2 && t[1].K == TK.Var && t[2].IsOp("="):
            {
                int from = t.FindIndex(x => x.Is("FROM")), depth = 0, end = t.Count;
                for (int x = 1; x < t.Count; x++) { if (t[x].IsOp("(")) depth++; else if (t[x].IsOp(")")) depth--; else if (depth == 0 && (t[x].Is("FROM") || t[x].Is("WHERE") || t[x].Is("ORDER") || t[x].Is("GROUP"))) { end = x; break; } }
                var items = Lexer.SplitCommas(t, 1, end); var q = new List<Tok> { Id("SELECT") }; var names = new List<string>();
                foreach (var (a, b) in items) { names.Add(t[a].T); q.AddRange(t.GetRange(a + 2, b - a - 2)); q.Add(new Tok(TK.Op, ",")); }
                q.RemoveAt(q.Count - 1); q.AddRange(t.GetRange(end, t.Count - end));
                long n = 0;
                Query(q, f, row => { n++; for (int c = 0; c < names.Count; c++) { if (!f.Vars.TryGetValue(names[c], out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + names[c] + "\"."); v.Value = ToDb(row[c], v.Type); } });
                LastCount = n; return;
            }
            case "RETURN":
                f.Status = t.Count > 1 ? Convert.ToInt32(Scalar(t.GetRange(1, t.Count - 1), f) ?? 0L) : 0; f.Returned = true; return;
            case "EXEC" or "EXECUTE": ExecProc(t, f); return;
            // PRINT sends nothing back and USE stays on the one SQLite file, where SQL Server
            // returns the PRINT text as a message and switches the database.
            case "USE" or "PRINT": return;
            case "RAISERROR":
            {
                var args = Lexer.SplitCommas(t, 2, Lexer.Close(t, 1));
                var msg = Convert.ToString(Scalar(t.GetRange(args[0].a, args[0].b - args[0].a), f), CultureInfo.InvariantCulture);
                // A severity of 10 or less is dropped without a trace, where SQL Server returns it
                // to the client as an informational message; anything higher is raised with number
                // 50000.
                if (args.Count < 2 || Convert.ToInt32(Scalar(t.GetRange(args[1].a, args[1].b - args[1].a), f)) > 10) throw new SqlError(50000, msg);
                return;
            }
            case "BEGIN" or "COMMIT" or "ROLLBACK":
                if ((SQLitePCL.raw.sqlite3_get_autocommit(Db.Handle) != 0) == (k == "BEGIN")) Raw(k);   // no nesting: BEGIN when none is open, COMMIT/ROLLBACK when one is
                return;
            case "CREATE" or "ALTER" when t.Count > 1 && t[1].U is "PROC" or "PROCEDURE":
                Register(t); return;
            case "CREATE" when t.Count > 2 && t[1].Is("TABLE"):
                Raw(Meta.CreateTable(t, 2)); Meta.Load(Db); Done(0xC6, -1, f); return;
            case "ALTER" when t.Count > 3 && t[1].Is("TABLE"):
                // SQL Server would add and enforce these constraints; here none of them takes
                // effect.
                if (t.Any(x => x.Is("CONSTRAINT") || x.Is("CHECK") || x.Is("NOCHECK") || x.Is("FOREIGN"))) return;   // constraints: nothing to do
                if (t[3].Is("ADD"))
                {
                    foreach (var (a, b) in Lexer.SplitCommas(t, 4, t.Count))
                    {
                        var ddl = Meta.CreateTable(new List<Tok> { t[2], new(TK.Op, "(") }.Concat(t.GetRange(a, b - a)).Append(new Tok(TK.Op, ")")).ToList(), 0);
                        Raw("ALTER TABLE " + Meta.Q(t[2].Last) + " ADD COLUMN " + ddl[(ddl.IndexOf('(') + 1)..^1]);
                    }
                    Meta.Load(Db); return;
                }
                throw new SqlError(50000, "This ALTER TABLE is not supported by the SQL Server stand-in.");
            case "DROP" when t.Count > 2 && t[1].U is "PROC" or "PROCEDURE":
                // Dropping a procedure that doesn't exist is silently ignored here; SQL Server
                // fails with error 3701.
                Procs.TryRemove(t[^1].Last, out _); return;
            case "CREATE" or "DROP":
                // CLUSTERED and NONCLUSTERED are removed, so every index becomes an ordinary
                // SQLite index with no effect on how rows are stored.
                t = t.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                Query(t, f, null); Meta.Load(Db); return;
        }
        Query(t, f, null);
    }

    /// <summary>EXEC [@rc =] name [@p =] value [OUTPUT], …</summary>
    void ExecProc(List<Tok> t, Frame f)
    {
        int i = 1; string rc = null;
        if (t[i].K == TK.Var && t[i + 1].IsOp("=")) { rc = t[i].T; i += 2; }
        var name = t[i].Last; var args = new List<(string, object)>(); var outs = new List<(string param, string var)>();
        if (!Procs.TryGetValue(name, out var proc)) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        foreach (var (a0, b0) in Lexer.SplitCommas(t, i + 1, t.Count))
        {
            int a = a0, b = b0; string pn = null;
            if (t[a].K == TK.Var && a + 1 < b && t[a + 1].IsOp("=")) { pn = t[a].T; a += 2; }
            bool output = t[b - 1].Is("OUTPUT") || t[b - 1].Is("OUT"); if (output) b--;
            args.Add((pn, Scalar(t.GetRange(a, b - a), f)));
            if (output && t[a].K == TK.Var) outs.Add((pn ?? proc.Params[args.Count - 1].Name, t[a].T));
        }
        var pf = Call(proc, args);
        foreach (var (p, v) in outs) if (f.Vars.TryGetValue(v, out var x)) x.Value = ToDb(pf.Vars[p].Value, x.Type);
        if (rc != null && f.Vars.TryGetValue(rc, out var r)) r.Value = (long)pf.Status;
    }

    Frame Call(Proc p, List<(string name, object value)> args)
    {
        var f = new Frame { InProc = true };
        foreach (var a in args.Where(a => !string.IsNullOrEmpty(a.name)))
            if (!p.Params.Any(x => string.Equals(x.Name, a.name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(8145, a.name + " is not a parameter for procedure " + p.Name + ".");
        if (args.Count > p.Params.Count) throw new SqlError(8144, "Procedure or function " + p.Name + " has too many arguments specified.");
        for (int k = 0; k < p.Params.Count; k++)
        {
            var pp = p.Params[k];
            int idx = args.FindIndex(a => string.Equals(a.name, pp.Name, StringComparison.OrdinalIgnoreCase));
            if (idx < 0 && k < args.Count && string.IsNullOrEmpty(args[k].name)) idx = k;
            object v = idx >= 0 ? args[idx].value
                : pp.Default != null ? Scalar(pp.Default, f)
                : throw new SqlError(201, "Procedure or function '" + p.Name + "' expects parameter '" + pp.Name + "', which was not supplied.");
            f.Vars[pp.Name] = new Variable(pp.Type, ToDb(v, pp.Type));
        }
        bool nc = NoCount;
        try { Run(p.Body, f); } finally { NoCount = nc; }
        return f;
    }

    /// <summary>CREATE PROCEDURE name @p type [= default] [OUTPUT], … AS body</summary>
    public static void Register(List<Tok> t)
    {
        var p = new Proc { Name = t[2].Last }; int i = 3;
        bool paren = i < t.Count && t[i].IsOp("("); if (paren) i++;
        int asAt = i, d = 0;
        for (; asAt < t.Count; asAt++) { if (t[asAt].IsOp("(")) d++; else if (t[asAt].IsOp(")")) d--; else if (d == 0 && t[asAt].Is("AS")) break; }
        int end = asAt; if (paren && t[end - 1].IsOp(")")) end--;
        while (end > i && t[end - 1].Is("WITH") || end > i + 1 && t[end - 2].Is("WITH")) end = t.FindLastIndex(end - 1, x => x.Is("WITH"));
        foreach (var (a, b0) in Lexer.SplitCommas(t, i, end))
        {
            int b = b0; bool output = false;
            while (t[b - 1].Is("OUTPUT") || t[b - 1].Is("OUT") || t[b - 1].Is("READONLY")) { output |= !t[b - 1].Is("READONLY"); b--; }
            int eq = t.FindIndex(a, b - a, x => x.IsOp("=")); if (eq < 0) eq = b;
            var ty = string.Concat(t.GetRange(a + 1, eq - a - 1).Where(x => !x.Is("AS")).Select(x => x.T));
            p.Params.Add(new ProcParam { Name = t[a].T, Type = SqlType.Parse(ty) ?? throw new SqlError(2715, "Cannot find data type " + ty + "."), Output = output, Default = eq < b ? t.GetRange(eq + 1, b - eq - 1) : null });
        }
        p.Body = Parser.Parse(t.GetRange(asAt + 1, t.Count - asAt - 1));
        Procs[p.Name] = p;
    }

    // ---- SQLite ---------------------------------------------------------------------------------------------------
    /// <summary>Translates and runs one statement. onRow set: rows go to it; otherwise result sets and counts go to the client.</summary>
    void Query(List<Tok> t, Frame f, Action<object[]> onRow)
    {
        var tr = new Translator(t, f.TypeOf, LastCount, Spid);
        if (Trace) Console.Error.WriteLine("[" + Spid + "] " + tr.Sql);
        using var cmd = Db.CreateCommand();
        cmd.CommandText = tr.Sql;
        foreach (var v in tr.Vars)
        {
            if (!f.Vars.TryGetValue(v, out var val)) throw new SqlError(137, "Must declare the scalar variable \"" + v + "\".");
            cmd.Parameters.AddWithValue(v, val.Value ?? DBNull.Value);
        }
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        if (n == 0 || tr.Kind == "SELECTINTO")
        {
            LastCount = Math.Max(0, r.RecordsAffected);
            if (tr.Kind == "SELECTINTO") Meta.Load(Db);
            if (onRow == null) Done(tr.Kind switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "SELECTINTO" => 0xC1, _ => 0 }, tr.Kind is "INSERT" or "DELETE" or "UPDATE" or "SELECTINTO" ? LastCount : -1, f);
            return;
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[n]; r.GetValues(row);
            for (int c = 0; c < n; c++) if (row[c] is DBNull) row[c] = null;
            if (onRow != null) onRow(row); else rows.Add(row);
        }
        LastCount = rows.Count;
        if (onRow != null) return;
        var types = new SqlType[n]; SqlType[] inferred = null; System.Data.DataTable schema = null;
        for (int c = 0; c < n; c++)
        {
            string dt = null; try { dt = r.GetDataTypeName(c); } catch (Exception) { }
            SqlType ty = dt != null && dt != dt.ToUpperInvariant() ? SqlType.Parse(dt) : null;     // lower case: a type this stand-in declared
            if (ty?.Kind == K.Decimal)
            {
                schema ??= r.GetSchemaTable();
                ty = Meta.Get(schema.Rows[c]["BaseTableName"] as string)?[schema.Rows[c]["BaseColumnName"] as string]?.Type ?? ty;
            }
            if (ty == null) { inferred ??= tr.ResultTypes(n); ty = inferred[c]; }
            types[c] = FromValues(ty, rows, c);
        }
        // an expression without alias has no name in SQL Server; SQLite names it after its text
        var names = Enumerable.Range(0, n).Select(c => r.GetName(c)).Select(s => s.IndexOfAny("()'".ToCharArray()) >= 0 || s.Contains(" || ") || s.Contains(" + ") || s.Contains(" - ") || s.Contains(" * ") || s.Length > 0 && (char.IsDigit(s[0]) || s[0] == '-') ? "" : s).ToArray();
        W.Results(names, types, rows);
        Done(0xC1, rows.Count, f);
    }

    static SqlType FromValues(SqlType ty, List<object[]> rows, int c)
    {
        bool str = false, dbl = false, blob = false, big = false;
        foreach (var row in rows)
            switch (row[c]) { case string: str = true; break; case double: dbl = true; break; case byte[]: blob = true; break; case long l when l is > int.MaxValue or < int.MinValue: big = true; break; }
        if (ty == null) return str ? SqlType.NVarChar : blob ? SqlType.VarBinary : dbl ? SqlType.Float : big ? SqlType.BigInt : rows.Any(x => x[c] != null) ? SqlType.Int : SqlType.NVarChar;
        return ty.Kind is K.Int or K.SmallInt or K.TinyInt && big ? SqlType.BigInt : ty;
    }

    void Done(int curCmd, long count, Frame f)
    {
        bool counted = count >= 0 && !NoCount;
        W.Done(f.InProc ? (byte)0xFF : (byte)0xFD, (ushort)(0x01 | (counted ? 0x10 : 0)), (ushort)curCmd, counted ? count : 0);
    }

    /// <summary>A client or SQL value in the form SQLite stores for the given type.</summary>
    public static object ToDb(object v, SqlType t)
    {
        // Decimal becomes double, so values SQL Server would keep exact can lose precision.
        // DateTimeOffset keeps only its clock time and drops the offset that SQL Server stores.
        v = v switch
        {
            null or DBNull => null, bool b => b ? 1L : 0L, DateTime d => Functions.Fmt(d), decimal m => (double)m,
            int or short or byte or sbyte or uint or ushort => Convert.ToInt64(v), float x => (double)x, Guid g => g.ToString().ToUpperInvariant(),
            DateTimeOffset o => Functions.Fmt(o.DateTime), TimeSpan s => s.ToString(), _ => v
        };
        if (v == null || t == null) return v;
        if (t.IsDate) return Functions.Fmt(Functions.ParseDate(v));
        if (t.IsString) return v is string ? v : v is byte[] bs ? System.Text.Encoding.UTF8.GetString(bs) : Convert.ToString(v, CultureInfo.InvariantCulture);
        if (t.Kind == K.VarBinary) return v;
        return Functions.Convert(t.Kind is K.Bit ? "bit" : t.IsInt ? "bigint" : "float", v, null);
    }
}
