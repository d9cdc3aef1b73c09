// Stand-in for Microsoft SQL Server for VelsaRa's tests and local runs: T-SQL functions, collation and LIKE registered in SQLite.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";   // how datetimes are stored in SQLite

    public static void Register(SqliteConnection c)
    {
        // SQL_Latin1_General_CP1_CI_AS: case-insensitive, accent-sensitive, trailing blanks ignored
        c.CreateCollation("NOCASE", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), Inv, CompareOptions.IgnoreCase));
        c.CreateFunction("like", (object p, object v) => Like(p, v, null), true);
        c.CreateFunction("like", (object p, object v, object e) => Like(p, v, S(e)), true);
        c.CreateFunction("upper", (object v) => Nul(v) ? null : S(v).ToUpperInvariant(), true);
        c.CreateFunction("lower", (object v) => Nul(v) ? null : S(v).ToLowerInvariant(), true);
        c.CreateFunction("TSDATE", (object v) => Fmt(ParseDate(v)), true);
        c.CreateFunction("TSBIT", (object v) => Nul(v) ? null : (object)(ToBool(v) ? 1L : 0L), true);
        c.CreateFunction("TSCONVERT", (object t, object v) => Convert(S(t), v, null), true);
        c.CreateFunction("TSCONVERT", (object t, object v, object st) => Convert(S(t), v, Nul(st) ? null : System.Convert.ToInt32(st)), true);
        c.CreateFunction("YEAR", (object v) => (object)ParseDate(v)?.Year, true);
        c.CreateFunction("MONTH", (object v) => (object)ParseDate(v)?.Month, true);
        c.CreateFunction("DAY", (object v) => (object)ParseDate(v)?.Day, true);
        c.CreateFunction("DATEPART", (object p, object v) => ParseDate(v) is DateTime d ? (object)DatePart(S(p), d) : null, true);
        // DATENAME gives English day and month names here regardless of session language, whereas
        // SQL Server returns them in the login's language; any other datepart comes back as its
        // number in text.
        c.CreateFunction("DATENAME", (object p, object v) => ParseDate(v) is DateTime d ? (S(p).ToLowerInvariant() is "dw" or "weekday" ? d.DayOfWeek.ToString() : S(p).ToLowerInvariant() is "mm" or "m" or "month" ? d.ToString("MMMM", Inv) : DatePart(S(p), d).ToString()) : null, true);
        c.CreateFunction("DATEADD", (object p, object n, object v) => ParseDate(v) is DateTime d && !Nul(n) ? Fmt(DateAdd(S(p), System.Convert.ToDouble(n, Inv), d)) : null, true);
        c.CreateFunction("DATEDIFF", (object p, object a, object b) => ParseDate(a) is DateTime x && ParseDate(b) is DateTime y ? (object)DateDiff(S(p), x, y) : null, true);
        c.CreateFunction("GETDATE", () => Fmt(DateTime.Now), false);
        c.CreateFunction("SYSDATETIME", () => Fmt(DateTime.Now), false);
        c.CreateFunction("GETUTCDATE", () => Fmt(DateTime.UtcNow), false);
        c.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("LEN", (object v) => Nul(v) ? null : (object)(long)S(v).TrimEnd(' ').Length, true);
        c.CreateFunction("DATALENGTH", (object v) => Nul(v) ? null : (object)(long)(v is byte[] b ? b.Length : S(v).Length * 2), true);
        // A negative count yields an empty string here, while SQL Server's SPACE returns NULL for
        // a negative count.
        c.CreateFunction("SPACE", (object n) => Nul(n) ? null : new string(' ', Math.Max(0, System.Convert.ToInt32(n))), true);
        // A negative count yields an empty string here, while SQL Server's REPLICATE returns NULL
        // for a negative count.
        c.CreateFunction("REPLICATE", (object s, object n) => Nul(s) || Nul(n) ? null : string.Concat(Enumerable.Repeat(S(s), Math.Max(0, System.Convert.ToInt32(n)))), true);
        // A negative length gives an empty string here, while SQL Server's LEFT raises an invalid
        // length parameter error.
        c.CreateFunction("LEFT", (object s, object n) => Nul(s) || Nul(n) ? null : S(s)[..Math.Min(S(s).Length, Math.Max(0, System.Convert.ToInt32(n)))], true);
        // A negative length gives an empty string here, while SQL Server's RIGHT raises an invalid
        // length parameter error.
        c.CreateFunction("RIGHT", (object s, object n) => Nul(s) || Nul(n) ? null : S(s)[Math.Max(0, S(s).Length - Math.Max(0, System.Convert.ToInt32(n)))..], true);
        // An empty search string gives 1 here (IndexOf returns 0, plus 1), whereas SQL Server's
        // CHARINDEX returns 0; the three-argument form below behaves the same way.
        c.CreateFunction("CHARINDEX", (object f, object s) => Nul(f) || Nul(s) ? null : (object)(long)(S(s).IndexOf(S(f), StringComparison.OrdinalIgnoreCase) + 1), true);
        c.CreateFunction("CHARINDEX", (object f, object s, object st) => Nul(f) || Nul(s) ? null : (object)(long)(S(s).IndexOf(S(f), Math.Clamp(System.Convert.ToInt32(st) - 1, 0, S(s).Length), StringComparison.OrdinalIgnoreCase) + 1), true);
        c.CreateFunction("ISNUMERIC", (object v) => (long)(v is long or double ? 1 : !Nul(v) && double.TryParse(S(v).Trim(), NumberStyles.Any, Inv, out _) ? 1 : 0), true);
        c.CreateFunction("FLOOR", (object v) => Nul(v) ? null : v is long ? v : Math.Floor(System.Convert.ToDouble(v, Inv)), true);
        c.CreateFunction("CEILING", (object v) => Nul(v) ? null : v is long ? v : Math.Ceiling(System.Convert.ToDouble(v, Inv)), true);
        // The padded text is never cut to ten characters, whereas SQL Server's STR fills the field
        // with asterisks when the number does not fit.
        c.CreateFunction("STR", (object v) => Nul(v) ? null : Math.Round(System.Convert.ToDouble(v, Inv)).ToString(Inv).PadLeft(10), true);
    }

    static bool Nul(object v) => v == null || v is DBNull;
    static string S(object v) => v switch { null or DBNull => null, double d => d.ToString("R", Inv), byte[] b => Encoding.UTF8.GetString(b), _ => System.Convert.ToString(v, Inv) };
    public static string Fmt(DateTime? d) => d?.ToString(DateFormat, Inv);

    public static bool ToBool(object v) => v switch
    {
        bool b => b, long l => l != 0, double d => d != 0,
        string s when bool.TryParse(s.Trim(), out bool b) => b,
        string s when double.TryParse(s, NumberStyles.Any, Inv, out double d) => d != 0,
        _ => throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + v + "' to data type bit.")
    };

    static readonly Regex Ymd = new(@"^(\d{4})-(\d{1,2})-(\d{1,2})(?:[ T](\d{1,2}):(\d{1,2})(?::(\d{1,2}))?(?:[.:](\d{1,7}))?)?$"),
        Compact = new(@"^(\d{4})(\d{2})(\d{2})(?:[ T](\d{1,2}):(\d{2})(?::(\d{2}))?(?:\.(\d{1,7}))?)?$"),
        Slash = new(@"^(\d{1,4})[/.](\d{1,2})[/.](\d{1,4})(?:,?\s+(\d{1,2}):(\d{2})(?::(\d{2}))?(?:\.(\d{1,7}))?\s*([ap])?\.?\s*(?:m\.?)?)?$", RegexOptions.IgnoreCase);

    /// <summary>Reads a datetime the way SQL Server (Spanish login, DATEFORMAT dmy) reads the forms VelsaRa writes.</summary>
    public static DateTime? ParseDate(object v)
    {
        switch (v)
        {
            case null or DBNull: return null;
            case DateTime dt: return dt;
            case long or double when Math.Abs(System.Convert.ToDouble(v)) < 2_900_000: return new DateTime(1900, 1, 1).AddDays(System.Convert.ToDouble(v));
        }
        string s = S(v).Trim();
        if (s.Length == 0) return new DateTime(1900, 1, 1);
        Match m;
        int G(int i) => m.Groups[i].Success ? int.Parse(m.Groups[i].Value, Inv) : 0;
        DateTime? Make(int y, int mo, int d)
        {
            if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo)) return null;
            var f = m.Groups[7].Success ? m.Groups[7].Value : "0";
            double ms = f.Length >= 3 ? int.Parse(f[..3], Inv) : int.Parse(f, Inv) * Math.Pow(10, 3 - f.Length);
            int h = G(4); if (m.Groups.Count > 8 && m.Groups[8].Success) h = h % 12 + (char.ToLower(m.Groups[8].Value[0]) == 'p' ? 12 : 0);
            return new DateTime(y, mo, d, h, G(5), G(6)).AddMilliseconds(ms);
        }
        DateTime? r = null;
        if ((m = Ymd.Match(s)).Success)
        {
            bool ydm = m.Groups[5].Success && !m.Groups[6].Success && !m.Groups[7].Success;   // 'yyyy-dd-MM HH:mm' (DATEFORMAT dmy)
            r = ydm ? Make(G(1), G(3), G(2)) ?? Make(G(1), G(2), G(3)) : Make(G(1), G(2), G(3)) ?? Make(G(1), G(3), G(2));
        }
        else if ((m = Compact.Match(s)).Success) r = Make(G(1), G(2), G(3));
        else if ((m = Slash.Match(s)).Success) r = m.Groups[1].Value.Length == 4 ? Make(G(1), G(2), G(3)) : Make(G(3) < 100 ? 2000 + G(3) : G(3), G(2), G(1));
        else if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out var p)) r = p;
        return r ?? throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
    }

    static int DatePart(string p, DateTime d) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => d.Year,
        "quarter" or "qq" or "q" => (d.Month + 2) / 3,
        "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear,
        "day" or "dd" or "d" => d.Day,
        "week" or "wk" or "ww" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1,
        "weekday" or "dw" or "w" => (int)d.DayOfWeek + 1,                       // DATEFIRST 7: Sunday = 1
        "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute,
        "second" or "ss" or "s" => d.Second,
        "millisecond" or "ms" => d.Millisecond,
        _ => throw new SqlError(155, "'" + p + "' is not a recognized datepart option.")
    };

    static DateTime DateAdd(string p, double n, DateTime d) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => d.AddYears((int)n),
        "quarter" or "qq" or "q" => d.AddMonths(3 * (int)n),
        "month" or "mm" or "m" => d.AddMonths((int)n),
        "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" or "w" => d.AddDays((int)n),
        "week" or "wk" or "ww" => d.AddDays(7 * (int)n),
        "hour" or "hh" => d.AddHours((int)n),
        "minute" or "mi" or "n" => d.AddMinutes((int)n),
        "second" or "ss" or "s" => d.AddSeconds((int)n),
        "millisecond" or "ms" => d.AddMilliseconds((int)n),
        _ => throw new SqlError(155, "'" + p + "' is not a recognized dateadd option.")
    };

    static long DateDiff(string p, DateTime a, DateTime b) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => b.Year - a.Year,
        "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month + 2) / 3 - (a.Month + 2) / 3,
        "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "day" or "dd" or "d" or "dayofyear" or "dy" or "y" => (long)(b.Date - a.Date).TotalDays,
        "week" or "wk" or "ww" => (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
        "hour" or "hh" => (long)Math.Floor((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours),
        "minute" or "mi" or "n" => (long)Math.Floor((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes),
        "second" or "ss" or "s" => (long)Math.Floor((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds),
        "millisecond" or "ms" => (long)(b - a).TotalMilliseconds,
        _ => throw new SqlError(155, "'" + p + "' is not a recognized datediff option.")
    };
    static DateTime Trunc(DateTime d, long unit) => new(d.Ticks - d.Ticks % unit);

    /// <summary>CAST / CONVERT(type, value[, style]).</summary>
    public static object Convert(string type, object v, int? style)
    {
        if (Nul(v)) return null;
        var t = SqlType.Parse(type) ?? throw new SqlError(243, "Type " + type + " is not a defined system type.");
        switch (t.Kind)
        {
            case K.DateTime: return Fmt(ParseDate(v));
            case K.Date: return Fmt(ParseDate(v)?.Date);
            case K.Bit: return ToBool(v) ? 1L : 0L;
            // The declared length is ignored, so a value longer than nvarchar(n) comes back whole,
            // where SQL Server truncates it to n characters.
            case K.NVarChar:
                if (v is string s && style != null && Ymd.IsMatch(s) && s.Length >= 10) return DateStyle(ParseDate(s).Value, style.Value);
                return S(v);
            case K.VarBinary: return v is byte[] ? v : Encoding.UTF8.GetBytes(S(v));
            default:
                // Decimal, money and float targets get numbers back unchanged, with no rounding to
                // the declared scale as in SQL Server: CAST(1.235 AS decimal(18,2)) gives 1.24
                // there and 1.235 here.
                if (v is long or double && !t.IsInt) return v;
                if (v is long) return v;
                if (v is double dv) return t.IsInt ? (long)Math.Truncate(dv) : dv;
                string str = S(v).Trim();
                if (t.IsInt && long.TryParse(str, NumberStyles.AllowLeadingSign, Inv, out long lv)) return lv;
                if (!t.IsInt && double.TryParse(str, NumberStyles.Float, Inv, out double d2)) return d2;
                if (str.Length == 0 && t.IsInt) return 0L;
                throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + str + "' to data type " + type.ToLowerInvariant() + ".");
        }
    }

    static string DateStyle(DateTime d, int style) => style switch
    {
        1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
        3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
        4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
        5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
        8 or 108 => d.ToString("HH:mm:ss", Inv), 11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
        12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv), 23 => d.ToString("yyyy-MM-dd", Inv),
        20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 21 or 121 => d.ToString(DateFormat, Inv),
        126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
        _ => d.ToString("MMM dd yyyy  h:mmtt", Inv).Replace("  ", " ")
    };

    static readonly ConcurrentDictionary<string, Regex> likes = new();

    /// <summary>T-SQL LIKE (%, _, [set], [^set], ESCAPE), case-insensitive for all letters.</summary>
    static object Like(object pattern, object value, string esc)
    {
        if (Nul(pattern) || Nul(value)) return null;
        string p = S(pattern);
        var re = likes.GetOrAdd(p + "\0" + esc, _ =>
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < p.Length) sb.Append(Regex.Escape(p[++i].ToString()));
                else if (c == '%') sb.Append("(?:.|\\n)*");
                else if (c == '_') sb.Append("(?:.|\\n)");
                else if (c == '[' && p.IndexOf(']', i + 1) is int e && e > i + 1)
                {
                    string set = p.Substring(i + 1, e - i - 1); bool neg = set.StartsWith('^'); if (neg) set = set[1..];
                    sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']'); i = e;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(sb.Append(" *$").ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        });
        return re.IsMatch(S(value)) ? 1L : 0L;
    }
}
