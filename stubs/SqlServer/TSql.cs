// Part of the SQL Server stand-in: rewrites the T-SQL forms that the project sends into SQLite's,
// and the SQL Server functions they use (CONVERT, CHARINDEX, GETDATE) as SQLite functions.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

/// <summary>
/// Rewrites T-SQL batches into SQLite statements and registers SQLite functions that imitate
/// CHARINDEX, GETDATE and CONVERT. Rewrite tokenizes the text and swaps tokens one by one, then
/// runs Limits, Statements and AliasAssignments in that order. AddFunctions must be called on a
/// connection before rewritten SQL that calls tsql_convert, charindex or getdate runs on it.
/// </summary>
static class TSql
{
    enum Kind { Word, Quoted, Str, Num, Sym }

    record Token(Kind Kind, string Text)
    {
        public bool Is(string word) => (Kind == Kind.Word || Kind == Kind.Quoted) && string.Equals(Name, word, StringComparison.OrdinalIgnoreCase);
        public string Name => Kind == Kind.Quoted ? Text.Substring(1, Text.Length - 2) : Text;
    }

    static readonly string[] Keywords = { "select", "from", "where", "and", "or", "not", "case", "when", "then", "else", "end", "distinct", "top", "as", "on", "join", "inner", "left", "order", "group", "by", "null" };

    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    static List<Token> Tokenize(string sql)
    {
        var tokens = new List<Token>();
        int i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 2; continue; }
            int start = i;
            if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'') { i++; start = i; c = '\''; }
            if (c == '\'')
            {
                i++;
                while (i < sql.Length && !(sql[i] == '\'' && (i + 1 >= sql.Length || sql[i + 1] != '\''))) i += sql[i] == '\'' ? 2 : 1;
                i++;
                tokens.Add(new Token(Kind.Str, sql.Substring(start, Math.Min(i, sql.Length) - start)));
            }
            else if (c == '[' || c == '"')
            {
                int e = sql.IndexOf(c == '[' ? ']' : '"', i + 1);
                i = e < 0 ? sql.Length : e + 1;
                tokens.Add(new Token(Kind.Quoted, sql.Substring(start, i - start)));
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
            {
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                tokens.Add(new Token(Kind.Num, sql.Substring(start, i - start)));
            }
            else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
            }
            else
            {
                i++;
                if (i < sql.Length && "<>!|".IndexOf(c) >= 0 && "=>|".IndexOf(sql[i]) >= 0) i++;
                tokens.Add(new Token(Kind.Sym, sql.Substring(start, i - start)));
            }
        }
        return tokens;
    }

    static Token W(string text) => new Token(Kind.Word, text);

    /// <summary>The T-SQL batch as SQLite statements separated by ';'.</summary>
    public static string Rewrite(string sql)
    {
        var t = Tokenize(sql);
        bool createTable = t.Count > 1 && t[0].Is("create") && t[1].Is("table");
        var o = new List<Token>();
        for (int i = 0; i < t.Count; i++)
        {
            Token k = t[i];
            if (k.Is("dbo") && i + 1 < t.Count && t[i + 1].Text == ".") { i++; continue; }
            if (k.Is("@@ROWCOUNT")) { o.Add(W("changes()")); continue; }
            if (k.Is("scope_identity")) { o.Add(W("last_insert_rowid")); continue; }
            if (k.Is("GO")) { o.Add(new Token(Kind.Sym, ";")); continue; }
            if (k.Is("convert") && i + 1 < t.Count && t[i + 1].Text == "(")
            {
                // CONVERT(type, expr[, style]) -> tsql_convert('type', expr[, style])
                int j = i + 2, depth = 0;
                var type = new StringBuilder();
                for (; j < t.Count && !(depth == 0 && t[j].Text == ","); j++)
                {
                    depth += t[j].Text == "(" ? 1 : t[j].Text == ")" ? -1 : 0;
                    type.Append(t[j].Text);
                }
                o.Add(W("tsql_convert"));
                o.Add(new Token(Kind.Sym, "("));
                o.Add(new Token(Kind.Str, "'" + type + "'"));
                i = j - 1;
                continue;
            }
            if (createTable && k.Kind == Kind.Word && (k.Is("decimal") || k.Is("numeric") || k.Is("money")))
            {
                // REAL affinity keeps 12.0 a real number; the declared type still names the decimal.
                o.Add(k);
                o.Add(W("real"));
                continue;
            }
            if (createTable && k.Is("int") && i + 1 < t.Count && t[i + 1].Is("IDENTITY"))
            {
                o.Add(W("INTEGER"));
                i += 2;
                while (i < t.Count && t[i].Text != ")") i++;
                continue;
            }
            if (k.Text == "+" && ((o.Count > 0 && o[^1].Kind == Kind.Str) || (i + 1 < t.Count && t[i + 1].Kind == Kind.Str)))
            {
                o.Add(new Token(Kind.Sym, "||"));
                continue;
            }
            o.Add(k);
            if (k.Is("insert") && !(i + 1 < t.Count && t[i + 1].Is("into"))) o.Add(W("into"));
            if (k.Is("delete") && !(i + 1 < t.Count && t[i + 1].Is("from"))) o.Add(W("from"));
        }
        o = Statements(Limits(o));
        AliasAssignments(o);
        return string.Join(" ", o.Select(x => x.Text));
    }

    /// <summary>TOP n / TOP (n) -> LIMIT n at the end of that select's scope.</summary>
    static List<Token> Limits(List<Token> t)
    {
        var o = new List<Token>();
        var pending = new Dictionary<int, string>();
        int depth = 0;
        void Close(int d)
        {
            if (pending.Remove(d, out string n)) { o.Add(W("LIMIT")); o.Add(new Token(Kind.Num, n)); }
        }
        for (int i = 0; i < t.Count; i++)
        {
            Token k = t[i];
            if (k.Is("top") && o.Count > 0 && (o[^1].Is("select") || o[^1].Is("distinct")))
            {
                if (t[i + 1].Text == "(") { pending[depth] = t[i + 2].Text; i += 3; }
                else { pending[depth] = t[i + 1].Text; i += 1; }
                continue;
            }
            if (k.Text == "(") depth++;
            if (k.Text == ")") { Close(depth); depth--; }
            if (k.Text == ";") Close(depth);
            o.Add(k);
        }
        Close(0);
        return o;
    }

    /// <summary>Puts ';' between statements that T-SQL writes one after another.</summary>
    static List<Token> Statements(List<Token> t)
    {
        var o = new List<Token>();
        int depth = 0;
        Token first = null;
        bool values = false;
        for (int i = 0; i < t.Count; i++)
        {
            Token k = t[i];
            if (depth == 0 && first != null && (k.Is("insert") || k.Is("update") || k.Is("delete") ||
                (k.Is("select") && !(o[^1].Is("union") || o[^1].Is("all") || (first.Is("insert") && !values)))))
            {
                o.Add(new Token(Kind.Sym, ";"));
                first = null;
                values = false;
            }
            if (k.Text == "(") depth++;
            if (k.Text == ")") depth--;
            if (k.Is("values")) values = true;
            first = k.Text == ";" ? null : first ?? k;
            o.Add(k);
        }
        return o;
    }

    /// <summary>Select-list "alias = expr" -> "expr AS alias".</summary>
    static void AliasAssignments(List<Token> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("select")) continue;
            int depth = 0, item = i + 1;
            if (item < t.Count && t[item].Is("distinct")) item++;
            for (int j = item; j <= t.Count; j++)
            {
                bool end = j == t.Count || (depth == 0 && (t[j].Is("from") || t[j].Text == ";" || t[j].Text == ")"));
                if (j < t.Count && depth == 0 && t[j].Text == "," || end)
                {
                    if (j - item > 2 && (t[item].Kind == Kind.Word || t[item].Kind == Kind.Quoted) && t[item + 1].Text == "="
                        && !Keywords.Contains(t[item].Text.ToLowerInvariant()))
                    {
                        Token alias = t[item];
                        t.RemoveRange(item, 2);
                        j -= 2;
                        t.Insert(j, W("AS"));
                        t.Insert(j + 1, alias);
                        j += 2;
                    }
                    if (end) break;
                    item = j + 1;
                }
                if (j < t.Count) depth += t[j].Text == "(" ? 1 : t[j].Text == ")" ? -1 : 0;
                if (depth < 0) break;
            }
        }
    }

    public static void AddFunctions(SqliteConnection db)
    {
        // SQL Server returns NULL when either argument is NULL and matches by collation, but this
        // returns 0 and matches case-sensitively by ordinal.
        db.CreateFunction("charindex", (string find, string text) => find == null || text == null ? 0L : text.IndexOf(find, StringComparison.Ordinal) + 1L);
        // Gives text in DateFormat, not a datetime value as SQL Server does.
        db.CreateFunction("getdate", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
        db.CreateFunction("tsql_convert", (string type, object value) => Convert(type, value, null));
        db.CreateFunction("tsql_convert", (string type, object value, long? style) => Convert(type, value, style));
    }

    /// <summary>A date and time in the one text form the stand-in stores, or null when the text is none.</summary>
    public static DateTime? ParseDate(string s)
    {
        s = s.Trim();
        // datetime + ' ' + time: SQL Server adds the time to the date
        var m = Regex.Match(s, @"^(\d{4}-\d{2}-\d{2}(?: \d{2}:\d{2}:\d{2}(?:\.\d+)?)?) (\d{1,2}:\d{2}(?::\d{2})?)$");
        if (m.Success) return DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + TimeSpan.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
        return DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out DateTime d) ? d : null;
    }

    static object Convert(string type, object value, long? style)
    {
        if (value == null) return null;
        type = type.ToLowerInvariant();
        if (type.Contains("date"))
        {
            DateTime? d = ParseDate(System.Convert.ToString(value, CultureInfo.InvariantCulture));
            if (d == null) throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
            return d.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
        }
        if (type.Contains("char") || type.Contains("text"))
        {
            string s = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            DateTime? d = value is string && style != null ? ParseDate(s) : null;
            if (d != null)
            {
                // Only styles 101, 103, 108 and 112 follow SQL Server's formats; any other style
                // gets this one form.
                string format = style switch { 101 => "MM/dd/yyyy", 103 => "dd/MM/yyyy", 108 => "HH:mm:ss", 112 => "yyyyMMdd", _ => "yyyy-MM-dd HH:mm:ss" };
                s = d.Value.ToString(format, CultureInfo.InvariantCulture);
            }
            // With no length in the type the text is kept whole, whereas SQL Server's CONVERT
            // defaults char types to 30 characters.
            var n = Regex.Match(type, @"\((\d+)\)");
            return n.Success && s.Length > int.Parse(n.Groups[1].Value) ? s.Substring(0, int.Parse(n.Groups[1].Value)) : s;
        }
        // Convert.ToInt64 rounds fractions half to even and keeps values such as 5 for bit, where
        // SQL Server truncates to int and turns any nonzero bit into 1.
        if (type.Contains("int") || type == "bit") return System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
        // Decimal and money come back as a double, not an exact decimal.
        return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }
}
