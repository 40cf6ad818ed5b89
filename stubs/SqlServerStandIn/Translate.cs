// Stand-in for SQL Server (TDS) handing statements to PostgreSQL: turns the T-SQL forms the client sends into PostgreSQL text
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

static class Translate
{
    // pierwsze słowo, po którym tekst nie jest wywołaniem procedury bez exec
    static readonly string[] Keywords = { "select", "insert", "update", "delete", "with", "create", "drop", "alter", "set", "declare", "begin",
        "commit", "rollback", "truncate", "grant", "revoke", "values", "explain", "show", "do", "call", "vacuum", "analyze", "copy", "table" };
    // granice wyrażenia przy szukaniu literału obok '+'
    static readonly string[] Bounds = { ",", "=", "<>", "!=", "<", ">", "<=", ">=", "select", "from", "where", "and", "or", "on", "by",
        "having", "union", "set", "when", "then", "else", "like", "join", "as" };

    public static string Sql(string s, string host, Func<string, string> param)
    {
        var t = Lex(s);
        for (int i = 0; i < t.Count; i++)
        {
            string w = t[i].ToLowerInvariant();
            int n = Next(t, i), n2 = Next(t, n);
            string nw = At(t, n).ToLowerInvariant();
            if (w == "dbo" && nw == ".") t[i] = t[n] = "";
            else if (w == "(" && nw == "nolock" && At(t, n2) == ")")
            {
                t[i] = t[n] = t[n2] = "";
                for (int k = i - 1; k >= 0 && (t[k] == "" || char.IsWhiteSpace(t[k][0])); k--) t[k] = "";
            }
            else if (w == "isnull" && nw == "(") t[i] = "coalesce";
            else if (w == "len" && nw == "(") t[i] = "length";
            else if ((w == "getdate" || w == "host_name") && nw == "(" && At(t, n2) == ")")
            {
                t[i] = w == "getdate" ? "localtimestamp" : Lit(host);
                t[n] = t[n2] = "";
            }
            else if (w == "as" && At(t, n).StartsWith("'")) t[n] = "\"" + t[n].Substring(1, t[n].Length - 2).Replace("''", "'") + "\"";
            else if (w == "sysdatabases") t[i] = "(select datname::text as name from pg_database where not datistemplate) sysdatabases";
            else if (w.StartsWith("#")) t[i] = "\"" + w + "\"";
            else if (w.StartsWith("@") && !w.StartsWith("@@") && param != null) t[i] = param(t[i]);
            else if (w == "convert" && nw == "(")
            {
                // Convert(typ, x) -> CAST(x AS typ)
                int c = n + 1;
                for (int d = 0; c < t.Count && !(d == 0 && t[c] == ","); c++) d += Depth(t[c]);
                int e = Close(t, n);
                string type = string.Concat(t.GetRange(n + 1, c - n - 1)).Trim();
                type = Regex.Replace(type, "^n(?=(var)?char)", "", RegexOptions.IgnoreCase);
                type = Regex.Replace(type, "^(small)?datetime2?$", "timestamp", RegexOptions.IgnoreCase);
                t[i] = "CAST";
                for (int k = n + 1; k <= c; k++) t[k] = "";
                // A third CONVERT argument, the style SQL Server uses to format dates and numbers,
                // is left inside the CAST instead of being applied.
                t.InsertRange(e, new[] { " ", "AS " + type });
            }
        }
        for (int i = 0; i < t.Count; i++)
        {
            // TOP n -> LIMIT n na końcu tego samego poziomu nawiasów
            string pw = At(t, Prev(t, i)).ToLowerInvariant();
            int n = Next(t, i);
            // Only TOP followed by a plain number becomes a LIMIT; TOP (n), TOP @n and TOP n
            // PERCENT, which SQL Server accepts, are left as they are.
            if (t[i].ToLowerInvariant() != "top" || (pw != "select" && pw != "distinct") || !char.IsDigit(At(t, n).FirstOrDefault())) continue;
            string cnt = t[n];
            t[i] = t[n] = "";
            int k = n + 1;
            for (int d = 0; k < t.Count && !(d == 0 && t[k] == ")"); k++) d += Depth(t[k]);
            t.InsertRange(k, new[] { " ", "LIMIT", " ", cnt });
        }
        // '+' becomes '||' only when a quoted literal stands in the same expression, so two string
        // columns added together keep '+', whereas SQL Server concatenates any string operands.
        for (int i = 0; i < t.Count; i++)
            if (t[i] == "+" && Stringy(t, i)) t[i] = "||";

        // exec proc a, b  /  proc a, b  ->  select * from proc('a', 'b')
        int f = Next(t, -1);
        string first = At(t, f).ToLowerInvariant();
        if (!Regex.IsMatch(first, "^[a-z_]") || Keywords.Contains(first)) return string.Concat(t);
        int p = first == "exec" || first == "execute" ? Next(t, f) : f;
        var args = new List<string>();
        var cur = new StringBuilder();
        // Arguments are split at each comma and passed by position, so named arguments such as @p
        // = 1, which SQL Server binds by name, are not supported.
        for (int k = p + 1; k < t.Count && t[k] != ";"; k++)
            if (t[k] == ",") { args.Add(Arg(cur.ToString())); cur.Clear(); }
            else cur.Append(t[k]);
        if (args.Count > 0 || cur.ToString().Trim() != "") args.Add(Arg(cur.ToString()));
        return "select * from " + At(t, p) + "(" + string.Join(", ", args) + ")";
    }

    // argument exec: literał, NULL i $n zostają, reszta (liczby, słowa) jako tekst
    static string Arg(string a)
    {
        a = a.Trim();
        return a.StartsWith("'") || a.StartsWith("$") || a.Equals("null", StringComparison.OrdinalIgnoreCase) ? a : Lit(a);
    }

    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    // czy '+' stoi w wyrażeniu (na swoim poziomie nawiasów) z literałem tekstowym
    static bool Stringy(List<string> t, int i)
    {
        foreach (int dir in new[] { -1, 1 })
            for (int k = i + dir, d = 0; k >= 0 && k < t.Count; k += dir)
            {
                d += Depth(t[k]) * dir;
                if (d < 0 || d == 0 && Bounds.Contains(t[k].ToLowerInvariant())) break;
                if (d == 0 && t[k].StartsWith("'")) return true;
            }
        return false;
    }

    static int Depth(string x) => x == "(" ? 1 : x == ")" ? -1 : 0;
    static string At(List<string> t, int i) => i >= 0 && i < t.Count ? t[i] : "";
    static bool Skip(string x) => x == "" || char.IsWhiteSpace(x[0]);
    static int Next(List<string> t, int i) { do i++; while (i < t.Count && Skip(t[i])); return i; }
    static int Prev(List<string> t, int i) { do i--; while (i >= 0 && Skip(t[i])); return i; }
    static int Close(List<string> t, int open)
    {
        int k = open, d = 0;
        do d += Depth(t[k++]); while (d > 0 && k < t.Count);
        return k - 1;
    }

    static List<string> Lex(string s)
    {
        var t = new List<string>();
        for (int i = 0, j; i < s.Length; i = j)
        {
            char c = s[i];
            j = i + 1;
            if (char.IsWhiteSpace(c)) { while (j < s.Length && char.IsWhiteSpace(s[j])) j++; }
            else if (c == '\'' || (c == 'N' || c == 'n') && j < s.Length && s[j] == '\'')
            {
                if (c != '\'') { i++; j++; }   // N'..' -> '..'
                while (j < s.Length && !(s[j] == '\'' && (j + 1 == s.Length || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
                j = Math.Min(j + 1, s.Length);
            }
            else if (c == '[')
            {
                // [nazwa] -> nazwa (bez cudzysłowu, więc bez rozróżniania wielkości liter)
                j = s.IndexOf(']', j);
                while (j + 1 < s.Length && s[j + 1] == ']') j = s.IndexOf(']', j + 2);
                string name = s.Substring(i + 1, j - i - 1).Replace("]]", "]");
                t.Add(Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$") ? name : "\"" + name.ToLowerInvariant() + "\"");
                j++;
                continue;
            }
            else if (c == '"') { j = s.IndexOf('"', j) + 1; if (j == 0) j = s.Length; }
            else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@') { while (j < s.Length && (char.IsLetterOrDigit(s[j]) || "_#@$".IndexOf(s[j]) >= 0)) j++; }
            else if (char.IsDigit(c)) { while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++; }
            else if ("<>!".IndexOf(c) >= 0 && j < s.Length && (s[j] == '=' || s[j] == '>')) j++;
            t.Add(s.Substring(i, j - i));
        }
        return t;
    }
}
