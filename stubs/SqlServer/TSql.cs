// Stand-in for Microsoft SQL Server (TDS listener forwarding to MariaDB); own code.
// T-SQL -> MariaDB: a handful of token/regex rewrites for the constructs the program sends, not a parser.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class TSql
{
    // String literals and [bracket] names are cut out first and replaced by placeholders, so that the
    // rewrites below only ever see code: \x01n\x02 = string literal n, \x03n\x04 = quoted name n.
    const char LitA = '\x01', LitB = '\x02', IdA = '\x03', IdB = '\x04';
    const RegexOptions RO = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

    public static string Translate(string sql)
    {
        var lits = new List<string>();
        var ids = new List<string>();
        string code = Mask(sql, lits, ids);

        // SET NOCOUNT ON/OFF is deleted, so the setting has no effect in this stub, whereas SQL
        // Server uses it to stop sending the row-count messages of statements.
        code = Regex.Replace(code, @"\bSET\s+NOCOUNT\s+(ON|OFF)\b\s*;?", " ", RO);
        // Only the dbo schema prefix is removed, bare here and bracketed on the next line; SQL
        // Server resolves any schema name, while here other prefixes pass through and MariaDB
        // reads them as database names.
        code = Regex.Replace(code, @"\bdbo\s*\.\s*(?=[A-Za-z_\x03])", "", RO);
        code = Regex.Replace(code, $@"{IdA}(\d+){IdB}\s*\.\s*(?=[A-Za-z_\x03])",
            m => ids[int.Parse(m.Groups[1].Value)].Equals("dbo", StringComparison.OrdinalIgnoreCase) ? "" : m.Value);
        code = Regex.Replace(code, @"\bISNULL\s*\(", "IFNULL(", RO);
        code = Regex.Replace(code, @"\bGETDATE\s*\(\s*\)", "NOW()", RO);
        code = Regex.Replace(code, @"\bGETUTCDATE\s*\(\s*\)", "UTC_TIMESTAMP()", RO);
        code = Regex.Replace(code, @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "LAST_INSERT_ID()", RO);
        // C# values glued to a keyword: "...=5And x=..." or "...=5WHERE" (MariaDB reads 5And as a name).
        code = Regex.Replace(code, @"(?<![\w.@$#\x01\x03])(\d+(?:\.\d+)?)(?=(AND|OR|WHERE|ORDER|GROUP|FROM|UNION|INNER|LEFT|RIGHT|JOIN|ON|THEN|ELSE|END|WHEN|SET|HAVING)\b)", "$1 ", RO);
        // 'True' / 'False' compared with or assigned to a bit column, or given in a VALUES list.
        code = Regex.Replace(code, $@"(=|<>|!=|\(|,)\s*{LitA}(\d+){LitB}", m =>
        {
            string v = lits[int.Parse(m.Groups[2].Value)].Trim();
            if (v.Equals("true", StringComparison.OrdinalIgnoreCase)) return m.Groups[1].Value + " 1 ";
            if (v.Equals("false", StringComparison.OrdinalIgnoreCase)) return m.Groups[1].Value + " 0 ";
            return m.Value;
        });
        code = RewriteCalls(code, "CONVERT", (args, _) =>
            args.Count >= 2 && Regex.IsMatch(args[0], @"^\s*[A-Za-z0-9]+\s*(\(\s*(\d+|max)\s*(,\s*\d+\s*)?\))?\s*$", RO)
                ? $"CAST({args[1]} AS {args[0].Trim()})" : null);
        // Only FORMAT calls with exactly two arguments, the second being one literal that looks
        // like a .NET date/time pattern, are rewritten; SQL Server's FORMAT also takes numeric
        // patterns such as 'N2' and a third culture argument, which this stub leaves untouched.
        code = RewriteCalls(code, "FORMAT", (args, _) =>
        {
            if (args.Count != 2) return null;
            var m = Regex.Match(args[1], $@"^\s*{LitA}(\d+){LitB}\s*$");
            if (!m.Success) return null;
            string fmt = DateFormat(lits[int.Parse(m.Groups[1].Value)]);
            if (fmt == null) return null;
            lits.Add(fmt);
            return $"DATE_FORMAT({args[0]}, {LitA}{lits.Count - 1}{LitB})";
        });
        // CAST target types MariaDB spells differently (only in the "AS type)" position of CAST).
        code = Regex.Replace(code, @"\bAS\s+(INT|INTEGER|BIGINT|SMALLINT|TINYINT)\s*\)", "AS SIGNED)", RO);
        code = Regex.Replace(code, @"\bAS\s+N?(VAR)?CHAR\s*(\(\s*(\d+|max)\s*\))?\s*\)", m =>
            m.Groups[3].Success && m.Groups[3].Value != "" && !m.Groups[3].Value.Equals("max", StringComparison.OrdinalIgnoreCase)
                ? $"AS CHAR({m.Groups[3].Value}))" : "AS CHAR)", RO);
        code = Regex.Replace(code, @"\bAS\s+(FLOAT|REAL)\s*\)", "AS DOUBLE)", RO);
        code = Regex.Replace(code, @"\bAS\s+(DATETIME2|SMALLDATETIME)\s*(\(\s*\d+\s*\))?\s*\)", "AS DATETIME)", RO);
        // CAST(x AS BIT) becomes an UNSIGNED cast, so a value such as 5 stays 5 here, whereas SQL
        // Server turns every nonzero value into 1.
        code = Regex.Replace(code, @"\bAS\s+BIT\s*\)", "AS UNSIGNED)", RO);
        code = Regex.Replace(code, @"\bAS\s+MONEY\s*\)", "AS DECIMAL(19,4))", RO);
        code = UnionOrderBy(code);
        code = SplitStatements(code);
        code = StarFirst(code);
        code = TopToLimit(code);
        return Unmask(code, lits, ids);
    }

    static string Mask(string sql, List<string> lits, List<string> ids)
    {
        var sb = new StringBuilder(sql.Length);
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'')
            {
                // N'...' -> '...': drop the N when it is not the end of a name
                if (sb.Length > 0 && (sb[^1] == 'N' || sb[^1] == 'n') && (sb.Length == 1 || !IsWordChar(sb[^2])))
                    sb.Length--;
                var lit = new StringBuilder();
                int j = i + 1;
                for (; j < sql.Length; j++)
                {
                    if (sql[j] == '\'')
                    {
                        if (j + 1 < sql.Length && sql[j + 1] == '\'') { lit.Append("''"); j++; continue; }
                        break;
                    }
                    lit.Append(sql[j]);
                }
                lits.Add(lit.ToString());
                sb.Append(LitA).Append(lits.Count - 1).Append(LitB);
                i = j;
            }
            else if (c == '[')
            {
                int j = sql.IndexOf(']', i + 1);
                if (j < 0) { sb.Append(c); continue; }
                ids.Add(sql.Substring(i + 1, j - i - 1));
                sb.Append(IdA).Append(ids.Count - 1).Append(IdB);
                i = j;
            }
            else if (c == '`')
            {
                int j = sql.IndexOf('`', i + 1);
                if (j < 0) { sb.Append(c); continue; }
                ids.Add(sql.Substring(i + 1, j - i - 1));
                sb.Append(IdA).Append(ids.Count - 1).Append(IdB);
                i = j;
            }
            else sb.Append(c);
        }
        return sb.ToString();
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

    static string Unmask(string code, List<string> lits, List<string> ids)
    {
        code = Regex.Replace(code, $@"{IdA}(\d+){IdB}", m => "`" + ids[int.Parse(m.Groups[1].Value)].Replace("`", "``") + "`");
        return Regex.Replace(code, $@"{LitA}(\d+){LitB}", m =>
        {
            string s = lits[int.Parse(m.Groups[1].Value)];
            // Every literal shaped like M/d/yyyy with an optional time and AM/PM is rewritten to
            // ISO text, even one bound for a text column; SQL Server keeps such a string as
            // written and reads it as a date only when converting it.
            s = DateLiteral(s) ?? s;
            return "'" + s.Replace("\\", "\\\\") + "'";
        });
    }

    // C# DateTime.ToString() / ToShortDateString() output (en-US or invariant culture) -> ISO.
    static readonly Regex CsDate = new(@"^\s*(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(\.\d{1,7})?)?\s*([AaPp][Mm])?)?\s*$");
    static string DateLiteral(string s)
    {
        var m = CsDate.Match(s);
        if (!m.Success) return null;
        int mo = int.Parse(m.Groups[1].Value), d = int.Parse(m.Groups[2].Value), y = int.Parse(m.Groups[3].Value);
        if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo)) return null;
        if (!m.Groups[4].Success) return $"{y:0000}-{mo:00}-{d:00}";
        int h = int.Parse(m.Groups[4].Value), mi = int.Parse(m.Groups[5].Value);
        int sec = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
        if (m.Groups[8].Success)
        {
            bool pm = char.ToUpperInvariant(m.Groups[8].Value[0]) == 'P';
            if (h == 12) h = 0;
            if (pm) h += 12;
        }
        if (h > 23 || mi > 59 || sec > 59) return null;
        return $"{y:0000}-{mo:00}-{d:00} {h:00}:{mi:00}:{sec:00}{m.Groups[7].Value}";
    }

    // .NET custom date/time format -> MariaDB DATE_FORMAT; null if it does not look like one.
    static string DateFormat(string f)
    {
        if (!Regex.IsMatch(f, @"^[yMdhHmstf\s/:.,\-]+$") || !Regex.IsMatch(f, "[yMdhHms]")) return null;
        var map = new (string, string)[] { ("yyyy", "%Y"), ("yy", "%y"), ("MMMM", "%M"), ("MMM", "%b"), ("MM", "%m"), ("M", "%c"),
            ("dddd", "%W"), ("ddd", "%a"), ("dd", "%d"), ("d", "%e"), ("HH", "%H"), ("H", "%k"), ("hh", "%h"), ("h", "%l"),
            ("mm", "%i"), ("m", "%i"), ("ss", "%s"), ("s", "%s"), ("tt", "%p"), ("t", "%p"), ("fff", "%f") };
        var sb = new StringBuilder();
        for (int i = 0; i < f.Length;)
        {
            bool hit = false;
            foreach (var (k, v) in map)
                if (string.CompareOrdinal(f, i, k, 0, k.Length) == 0) { sb.Append(v); i += k.Length; hit = true; break; }
            if (!hit) { sb.Append(f[i] == '%' ? "%%" : f[i].ToString()); i++; }
        }
        return sb.ToString();
    }

    /// <summary>Finds NAME( ... ) calls with balanced parentheses; rewrite returns the replacement or null to keep.</summary>
    static string RewriteCalls(string code, string name, Func<List<string>, string, string> rewrite)
    {
        var rx = new Regex($@"(?<![\w@#$]){name}\s*\(", RO);
        int start = 0;
        while (true)
        {
            var m = rx.Match(code, start);
            if (!m.Success) return code;
            int open = m.Index + m.Length - 1, depth = 0, close = -1;
            var args = new List<string>();
            int argStart = open + 1;
            for (int i = open; i < code.Length; i++)
            {
                if (code[i] == '(') depth++;
                else if (code[i] == ')') { if (--depth == 0) { close = i; break; } }
                else if (code[i] == ',' && depth == 1) { args.Add(code[argStart..i]); argStart = i + 1; }
            }
            if (close < 0) return code;
            args.Add(code[argStart..close]);
            // inner calls first
            for (int k = 0; k < args.Count; k++) args[k] = RewriteCalls(args[k], name, rewrite);
            string rep = rewrite(args, code[m.Index..(close + 1)]);
            if (rep == null) { start = m.Index + m.Length; continue; }
            code = code[..m.Index] + rep + code[(close + 1)..];
            start = m.Index + rep.Length;
        }
    }

    static int DepthAt(string code, int pos)
    {
        int d = 0;
        for (int i = 0; i < pos; i++) { if (code[i] == '(') d++; else if (code[i] == ')') d--; }
        return d;
    }

    /// <summary>ORDER BY p.Name after a UNION: SQL Server takes it as the first SELECT's item p.Name, MariaDB wants its position.</summary>
    static string UnionOrderBy(string code)
    {
        var ob = Regex.Match(code, @"\bORDER\s+BY\s+([^();]*)$", RO);
        if (!ob.Success || DepthAt(code, ob.Index) != 0 || !Regex.IsMatch(code[..ob.Index], @"\bUNION\b", RO)) return code;
        var sel = Regex.Match(code, @"\bSELECT\b(\s+DISTINCT\b)?", RO);
        var from = Regex.Matches(code, @"\bFROM\b", RO).FirstOrDefault(f => f.Index > sel.Index && DepthAt(code, f.Index) == DepthAt(code, sel.Index));
        if (!sel.Success || from == null) return code;
        var items = new List<string>();
        int depth = 0, start = sel.Index + sel.Length;
        for (int i = start; i < from.Index; i++)
        {
            if (code[i] == '(') depth++;
            else if (code[i] == ')') depth--;
            else if (code[i] == ',' && depth == 0) { items.Add(code[start..i]); start = i + 1; }
        }
        items.Add(code[start..from.Index]);
        var exprs = items.Select(it => Regex.Replace(Regex.Replace(it, @"\s+AS\s+\S+\s*$", "", RO), @"\s", "")).ToList();
        string tail = Regex.Replace(ob.Groups[1].Value, $@"\b[A-Za-z_]\w*\s*\.\s*([A-Za-z_]\w*|{IdA}\d+{IdB})", m =>
        {
            int k = exprs.FindIndex(e => e.Equals(Regex.Replace(m.Value, @"\s", ""), StringComparison.OrdinalIgnoreCase));
            return k >= 0 ? (k + 1).ToString() : m.Groups[1].Value;
        }, RO);
        return code[..ob.Groups[1].Index] + tail;
    }

    /// <summary>T-SQL allows statements one after another without ';' ("update .. update .."): add the ';'.</summary>
    static string SplitStatements(string code)
    {
        var sb = new StringBuilder();
        int depth = 0, last = 0;
        string current = null; bool values = false;
        foreach (Match m in Regex.Matches(code, @"[A-Za-z_][A-Za-z0-9_]*|[();]"))
        {
            string t = m.Value;
            if (t == "(") { depth++; continue; }
            if (t == ")") { depth--; continue; }
            if (t == ";") { if (depth == 0) current = null; continue; }
            if (depth != 0 || (m.Index > 0 && (code[m.Index - 1] == '.' || code[m.Index - 1] == '@'))) continue;
            string kw = t.ToUpperInvariant();
            if (current == null) { current = kw; values = false; continue; }
            if (kw == "VALUES") values = true;
            bool split = kw is "UPDATE" or "INSERT" or "DELETE"
                || (kw == "SELECT" && (current is "UPDATE" or "DELETE" || (current == "INSERT" && values)));
            if (split)
            {
                sb.Append(code, last, m.Index - last).Append("; ");
                last = m.Index; current = kw; values = false;
            }
        }
        return sb.Append(code, last, code.Length - last).ToString();
    }

    /// <summary>"SELECT a, * FROM" is T-SQL only; MariaDB takes the bare * only first: "SELECT *, a FROM".</summary>
    static string StarFirst(string code)
    {
        var rx = new Regex(@",\s*\*\s*(?=FROM\b)", RO);
        for (var m = rx.Match(code); m.Success; m = rx.Match(code, m.Index + 1))
        {
            int depth = DepthAt(code, m.Index);
            var sel = Regex.Matches(code[..m.Index], @"\bSELECT\b(\s+DISTINCT\b)?", RO)
                .Where(s => DepthAt(code, s.Index) == depth).LastOrDefault();
            if (sel == null) continue;
            int listStart = sel.Index + sel.Length;
            string list = code[listStart..m.Index];
            code = code[..listStart] + " *, " + list.Trim() + " " + code[(m.Index + m.Length)..];
        }
        return code;
    }

    /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n at the end of that (sub)query.</summary>
    static string TopToLimit(string code)
    {
        // PERCENT is matched but then dropped, so TOP 10 PERCENT returns at most 10 rows in this
        // stub, while SQL Server returns ten percent of the rows.
        var rx = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(\(\s*(\d+)\s*\)|(\d+))(\s+PERCENT)?\s+", RO);
        while (true)
        {
            var m = rx.Match(code);
            if (!m.Success) return code;
            string n = m.Groups[3].Success && m.Groups[3].Value != "" ? m.Groups[3].Value : m.Groups[4].Value;
            int depth = 0, end = code.Length;
            for (int i = m.Index + m.Length; i < code.Length; i++)
            {
                if (code[i] == '(') depth++;
                else if (code[i] == ')') { if (--depth < 0) { end = i; break; } }
                else if (code[i] == ';' && depth == 0) { end = i; break; }
            }
            string body = code[(m.Index + m.Length)..end].TrimEnd();
            code = code[..m.Index] + "SELECT" + m.Groups[1].Value + " " + body + " LIMIT " + n + code[end..];
        }
    }
}
