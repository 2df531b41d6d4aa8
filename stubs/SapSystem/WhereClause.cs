// Stand-in for the SAP system (not SAP's product): the ABAP WHERE clauses RFC_READ_TABLE takes in
// OPTIONS: FIELD op 'value' (=, EQ, <>, NE, <, LT, >, GT, <=, LE, >=, GE, LIKE with % and _),
// FIELD IN ( 'a', 'b' ), NOT, AND, OR and parentheses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SapSystem
{
    internal class WhereClause
    {
        private readonly List<string> tokens;
        private int position;

        private WhereClause(string text)
        {
            tokens = Regex.Matches(text, @"'(?:[^']|'')*'|<>|<=|>=|!=|[=<>(),]|[^\s=<>(),']+")
                          .Cast<Match>().Select(m => m.Value).ToList();
        }

        /// <summary>The condition as a test of a row; an empty clause matches every row.</summary>
        public static Func<RfcRow, bool> Parse(string text)
        {
            var clause = new WhereClause(text ?? "");
            if (clause.tokens.Count == 0) return row => true;
            Func<RfcRow, bool> condition = clause.Or();
            if (clause.position != clause.tokens.Count) throw new FormatException("Unexpected " + clause.tokens[clause.position]);
            return condition;
        }

        private string Peek => position < tokens.Count ? tokens[position].ToUpperInvariant() : "";

        private string Next()
        {
            if (position >= tokens.Count) throw new FormatException("Condition ends too early");
            return tokens[position++];
        }

        private Func<RfcRow, bool> Or()
        {
            Func<RfcRow, bool> left = And();
            while (Peek == "OR") { Next(); var a = left; var b = And(); left = r => a(r) || b(r); }
            return left;
        }

        private Func<RfcRow, bool> And()
        {
            Func<RfcRow, bool> left = Not();
            while (Peek == "AND") { Next(); var a = left; var b = Not(); left = r => a(r) && b(r); }
            return left;
        }

        private Func<RfcRow, bool> Not()
        {
            if (Peek == "NOT") { Next(); var a = Not(); return r => !a(r); }
            if (Peek == "(")
            {
                Next();
                var inner = Or();
                if (Next() != ")") throw new FormatException("Missing )");
                return inner;
            }
            return Comparison();
        }

        private Func<RfcRow, bool> Comparison()
        {
            string field = Next();
            string op = Next().ToUpperInvariant();
            if (op == "IN")
            {
                if (Next() != "(") throw new FormatException("Missing ( after IN");
                var values = new List<string> { Literal(Next()) };
                while (Peek == ",") { Next(); values.Add(Literal(Next())); }
                if (Next() != ")") throw new FormatException("Missing ) after IN");
                return r => values.Any(v => SapServer.Same(r.Text(field), v));
            }
            string value = Literal(Next());
            if (op == "LIKE")
            {
                // Matches case-insensitively on the trimmed field, as IN does through Same,
                // whereas LIKE in an ABAP WHERE clause is case-sensitive.
                var pattern = new Regex("^" + Regex.Escape(value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
                return r => pattern.IsMatch(r.Text(field).Trim());
            }
            Func<int, bool> test;
            switch (op)
            {
                case "=": case "EQ": test = c => c == 0; break;
                case "<>": case "!=": case "NE": test = c => c != 0; break;
                case "<": case "LT": test = c => c < 0; break;
                case ">": case "GT": test = c => c > 0; break;
                case "<=": case "LE": test = c => c <= 0; break;
                case ">=": case "GE": test = c => c >= 0; break;
                default: throw new FormatException("Unknown operator " + op);
            }
            // Compares trimmed, upper-cased text ordinally, so 'abc' equals 'ABC' and '10' sorts
            // before '9', whereas SAP's database compares character fields case-sensitively and
            // numeric fields by value.
            return r => test(string.CompareOrdinal(r.Text(field).Trim().ToUpperInvariant(), value.Trim().ToUpperInvariant()));
        }

        private static string Literal(string token)
        {
            if (token.Length < 2 || token[0] != '\'' || token[token.Length - 1] != '\'')
                throw new FormatException("Expected a quoted value, found " + token);
            return token.Substring(1, token.Length - 2).Replace("''", "'");
        }
    }
}
