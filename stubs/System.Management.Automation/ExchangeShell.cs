// Part of the System.Management.Automation stand-in (see PowerShell.cs): the shell language that the
// project sends. Statements are separated by newlines or ';'; a statement is "[$var =] pipeline"; a
// pipeline is "element | command | ..."; the first element is a command or an expression (quoted
// strings, $variables, bare words, "a, b" arrays, "( pipeline )", "{ script block }"). Commands
// take "-Name value", "-Name:value", "-Switch" and positional values. Errors go to the error stream;
// an error that ends a statement (unknown command, bad parameter, parse error) skips only that
// statement.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation.Runspaces;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management.Automation
{
    internal sealed partial class ExchangeShell
    {
        readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        PSDataStreams streams;

        internal Collection<PSObject> Run(PSCommand command, PSDataStreams streams)
        {
            this.streams = streams;
            var output = new Collection<PSObject>();
            var statements = new List<Statement>();
            try
            {
                foreach (Command c in command.Commands)
                {
                    if (c.IsScript)
                    {
                        statements.AddRange(new Parser(c.CommandText).Script());
                        continue;
                    }
                    var stage = new Stage { Command = c.CommandText };
                    foreach (CommandParameter p in c.Parameters)
                        stage.Args.Add(new Arg { Name = p.Name, HasValue = p.Name == null || p.Value != null, Value = new Lit(p.Value) });
                    if (statements.Count == 0)
                        statements.Add(new Statement());
                    statements[statements.Count - 1].Stages.Add(stage);
                }
            }
            catch (ShellException e)
            {
                streams.Error.Add(e.Record);
                return output;
            }

            foreach (var statement in statements)
            {
                try
                {
                    var data = RunStatement(statement);
                    if (statement.Assign != null)
                        variables[statement.Assign] = data.Count == 0 ? null : data.Count == 1 ? data[0] : data.ToArray();
                    else
                        foreach (var item in data.Where(o => o != null))
                            output.Add(item as PSObject ?? new PSObject(item));
                }
                catch (ShellException e)
                {
                    streams.Error.Add(e.Record);
                }
                catch (Exception e)
                {
                    streams.Error.Add(new ErrorRecord(e, e.GetType().Name, ErrorCategory.NotSpecified, null));
                }
            }
            return output;
        }

        List<object> RunStatement(Statement statement)
        {
            List<object> data = null;
            foreach (var stage in statement.Stages)
                data = stage.Expr != null ? Enumerate(stage.Expr.Eval(this, null)) : Invoke(stage, data);
            return data ?? new List<object>();
        }

        /// <summary>Runs one command on the pipeline input (null: the command is not behind a pipe).</summary>
        List<object> Invoke(Stage stage, List<object> input)
        {
            var cmdlet = Resolve(stage.Command);
            if (cmdlet == null)
                throw new ShellException(new CommandNotFoundException("The term '" + stage.Command + "' is not recognized as the name of a cmdlet, function, script file, or operable program."),
                    "CommandNotFoundException", ErrorCategory.ObjectNotFound, stage.Command, null);
            var args = new Args { Shell = this, Cmdlet = cmdlet, Input = input };
            Bind(cmdlet, stage.Args, args);
            lock (Organisation)
                return cmdlet.Run(this, args).ToList();
        }

        /// <summary>
        /// Only these six common parameters are known here, so PowerShell common parameters such as
        /// -ErrorVariable or -OutVariable fail with a parameter-not-found error.
        /// </summary>
        static readonly string[] CommonParameters = { "Confirm", "WhatIf", "Verbose", "Debug", "ErrorAction", "WarningAction" };
        static readonly string[] CommonSwitches = { "Confirm", "WhatIf", "Verbose", "Debug" };

        void Bind(Cmdlet cmdlet, List<Arg> given, Args args)
        {
            var names = cmdlet.Positional.Concat(cmdlet.Named).Concat(cmdlet.Switches).Concat(CommonParameters).ToList();
            var positional = new List<object>();
            for (int i = 0; i < given.Count; i++)
            {
                var arg = given[i];
                if (arg.Name == null)
                {
                    positional.Add(arg.Value.Eval(this, null));
                    continue;
                }
                var matches = names.Where(n => n.Equals(arg.Name, StringComparison.OrdinalIgnoreCase)).ToList();
                if (matches.Count == 0)
                    matches = names.Where(n => n.StartsWith(arg.Name, StringComparison.OrdinalIgnoreCase)).ToList();
                if (matches.Count != 1)
                    throw BindingError(cmdlet, matches.Count == 0
                        ? "A parameter cannot be found that matches parameter name '" + arg.Name + "'."
                        : "Parameter name '" + arg.Name + "' is ambiguous: " + string.Join(", ", matches) + ".", "NamedParameterNotFound");
                string name = matches[0];
                if (arg.HasValue)
                    args.Bound[name] = arg.Value.Eval(this, null);
                else if (cmdlet.Switches.Contains(name) || CommonSwitches.Contains(name))
                    args.Bound[name] = true;
                else if (i + 1 < given.Count && given[i + 1].Name == null)
                    args.Bound[name] = given[++i].Value.Eval(this, null);
                else
                    throw BindingError(cmdlet, "Missing an argument for parameter '" + name + "'.", "MissingArgument");
            }
            var free = cmdlet.Positional.Where(p => !args.Bound.ContainsKey(p)).ToList();
            for (int i = 0; i < positional.Count; i++)
            {
                if (i >= free.Count)
                    throw BindingError(cmdlet, "A positional parameter cannot be found that accepts argument '" + Text(positional[i]) + "'.", "PositionalParameterNotFound");
                args.Bound[free[i]] = positional[i];
            }
        }

        static ShellException BindingError(Cmdlet cmdlet, string message, string id)
        {
            return new ShellException(new ArgumentException(message), id, ErrorCategory.InvalidArgument, null, cmdlet.Name);
        }

        void WriteError(ErrorRecord record) { streams.Error.Add(record); }

        /// <summary>Arrays and lists go through a pipeline item by item; other values as one item.</summary>
        internal static List<object> Enumerate(object value)
        {
            if (value == null)
                return new List<object>();
            if (value is IEnumerable items && !(value is string) && !(value is IDictionary) && !(value is PSObject))
                return items.Cast<object>().ToList();
            return new List<object> { value };
        }

        /// <summary>The text of a value; a PSObject gives its base object's text.</summary>
        internal static string Text(object value)
        {
            return value == null ? null : value is PSObject o ? o.ToString() : value.ToString();
        }

        /// <summary>
        /// Unlike PowerShell, the strings "false" and "0" count as false here, although PowerShell
        /// treats every non-empty string as true. Here, numbers other than int, and empty
        /// collections, count as true, while in PowerShell a zero double or an empty array is
        /// false.
        /// </summary>
        internal static bool Truthy(object value)
        {
            if (value is PSObject o && !(o.BaseObject is PSObject))
                value = o.BaseObject;
            if (value is bool b)
                return b;
            if (value is string s)
                return s.Length > 0 && !s.Equals("false", StringComparison.OrdinalIgnoreCase) && s != "0";
            if (value is int n)
                return n != 0;
            return value != null;
        }

        /// <summary>The value of a property of a pipeline object.</summary>
        internal static object Member(object value, string name)
        {
            if (value == null)
                return null;
            return (value as PSObject ?? new PSObject(value)).Properties[name]?.Value;
        }

        internal static bool Like(string pattern, string text)
        {
            if (text == null)
                return false;
            // Only * and ? are wildcards here, and '[' is matched literally, unlike PowerShell,
            // where "[abc]" is a character set and a backtick escapes a wildcard.
            string regex = "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
            return Regex.IsMatch(text, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>Where-Object's script block: "$_.Prop -op value", joined by -and / -or.</summary>
        internal static bool Filter(ScriptBlock block, object item)
        {
            // Unlike PowerShell's Where-Object, which runs any script block, only a chain of
            // "operand -op operand" triples joined by -and or -or is accepted. Anything else
            // throws an error that ends the statement.
            var tokens = new Lexer(block.Text).Tokens().Where(t => t.Kind != K.End).ToList();
            bool? result = null;
            string join = null;
            int i = 0;
            Func<Tok, object> operand = t =>
            {
                if (t.Kind == K.Var || t.Kind == K.Str || t.Kind == K.Word)
                    return Parser.Primary(t).Eval(null, item);
                throw new ShellException(new ParseException("Unexpected token '" + t.Text + "' in the filter {" + block.Text + "}."), "UnexpectedToken", ErrorCategory.ParserError, null, "Where-Object");
            };
            while (i < tokens.Count)
            {
                if (tokens.Count - i < 3 || tokens[i + 1].Kind != K.Param)
                    throw new ShellException(new ParseException("The filter {" + block.Text + "} is not of the form '$_.Property -operator value'."), "UnsupportedFilter", ErrorCategory.ParserError, null, "Where-Object");
                object left = operand(tokens[i]), right = operand(tokens[i + 2]);
                bool value = Compare(left, tokens[i + 1].Text, right, block);
                result = result == null ? value : join == "and" ? result.Value && value : result.Value || value;
                i += 3;
                if (i < tokens.Count)
                {
                    join = tokens[i].Kind == K.Param ? tokens[i].Text.ToLowerInvariant() : null;
                    if (join != "and" && join != "or")
                        throw new ShellException(new ParseException("Unexpected token '" + tokens[i].Text + "' in the filter {" + block.Text + "}."), "UnexpectedToken", ErrorCategory.ParserError, null, "Where-Object");
                    i++;
                }
            }
            return result ?? false;
        }

        static bool Compare(object left, string op, object right, ScriptBlock block)
        {
            // Both sides are always compared as text, ignoring case, unlike PowerShell, which
            // converts the right operand to the left operand's type. So 1 -eq "01" is true in
            // PowerShell, but false here.
            string l = Text(left) ?? string.Empty, r = Text(right) ?? string.Empty;
            switch (op.ToLowerInvariant())
            {
                case "eq": return l.Equals(r, StringComparison.OrdinalIgnoreCase);
                case "ne": return !l.Equals(r, StringComparison.OrdinalIgnoreCase);
                case "like": return Like(r, l);
                case "notlike": return !Like(r, l);
                case "match": return Regex.IsMatch(l, r, RegexOptions.IgnoreCase);
                // Operators that PowerShell supports, such as -gt, -lt, -contains or -in, throw an
                // error here.
                default:
                    throw new ShellException(new ParseException("The operator '-" + op + "' is not supported in {" + block.Text + "}."), "UnsupportedOperator", ErrorCategory.ParserError, null, "Where-Object");
            }
        }

        object Variable(string name)
        {
            if (name.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (name.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            if (name.Equals("null", StringComparison.OrdinalIgnoreCase)) return null;
            if (name.StartsWith("env:", StringComparison.OrdinalIgnoreCase))
                return Environment.GetEnvironmentVariable(name.Substring(4));
            object value;
            return variables.TryGetValue(name, out value) ? value : null;
        }

        #region syntax tree

        sealed class Statement
        {
            public string Assign;
            public List<Stage> Stages = new List<Stage>();
        }

        /// <summary>A command with its arguments, or (first in a pipeline only) an expression.</summary>
        sealed class Stage
        {
            public string Command;
            public List<Arg> Args = new List<Arg>();
            public Node Expr;
        }

        /// <summary>"-Name" (HasValue false), "-Name:value" or a named API parameter, or a positional value (Name null).</summary>
        sealed class Arg
        {
            public string Name;
            public bool HasValue;
            public Node Value;
        }

        abstract class Node
        {
            /// <summary>shell is null inside a filter, where only $_ and literals occur.</summary>
            public abstract object Eval(ExchangeShell shell, object current);
        }

        sealed class Lit : Node
        {
            readonly object value;
            public Lit(object value) { this.value = value; }
            public override object Eval(ExchangeShell shell, object current) { return value; }
        }

        sealed class VarRef : Node
        {
            readonly string name;
            readonly List<string> members;
            public VarRef(string name, List<string> members) { this.name = name; this.members = members; }
            public override object Eval(ExchangeShell shell, object current)
            {
                object value = name == "_" ? current : shell?.Variable(name);
                foreach (var m in members)
                    value = Member(value, m);
                return value;
            }
        }

        /// <summary>A double-quoted string: literal parts and variables.</summary>
        sealed class Expandable : Node
        {
            readonly List<object> parts;
            public Expandable(List<object> parts) { this.parts = parts; }
            public override object Eval(ExchangeShell shell, object current)
            {
                // Subexpressions "$( ... )" and "${name}" are left as literal text in this stub,
                // whereas PowerShell evaluates them inside double-quoted strings.
                return string.Concat(parts.Select(p => p as string ?? string.Join(" ", Enumerate(((Node)p).Eval(shell, current)).Select(Text))));
            }
        }

        sealed class ArrayNode : Node
        {
            readonly List<Node> items;
            public ArrayNode(List<Node> items) { this.items = items; }
            public override object Eval(ExchangeShell shell, object current) { return items.Select(n => n.Eval(shell, current)).ToArray(); }
        }

        sealed class SubPipeline : Node
        {
            readonly Statement statement;
            public SubPipeline(Statement statement) { this.statement = statement; }
            public override object Eval(ExchangeShell shell, object current)
            {
                var data = shell.RunStatement(statement);
                return data.Count == 0 ? null : data.Count == 1 ? data[0] : data.ToArray();
            }
        }

        #endregion

        #region lexer and parser

        enum K { Word, Str, Expandable, Var, Param, Comma, Pipe, End, LParen, RParen, Block, Assign }

        sealed class Tok
        {
            public K Kind;
            public string Text;
            public int Start, End;
            public bool Colon;                  // Param: "-Name:value"
            public List<string> Members;        // Var: "$x.A.B"
            public List<object> Parts;          // Expandable: strings and VarRefs
        }

        sealed class Lexer
        {
            const string SingleQuotes = "'\u2018\u2019\u201A\u201B";
            const string DoubleQuotes = "\"\u201C\u201D\u201E";
            readonly string s;
            int i;

            public Lexer(string text) { s = text ?? string.Empty; }

            public List<Tok> Tokens()
            {
                var list = new List<Tok>();
                while (i < s.Length)
                {
                    char c = s[i];
                    int start = i;
                    Tok t;
                    if (c == '\n' || c == '\r' || c == ';') { i++; t = new Tok { Kind = K.End, Text = c.ToString() }; }
                    else if (char.IsWhiteSpace(c)) { i++; continue; }
                    else if (c == '#') { while (i < s.Length && s[i] != '\n') i++; continue; }
                    else if (c == '|') { i++; t = new Tok { Kind = K.Pipe, Text = "|" }; }
                    else if (c == ',') { i++; t = new Tok { Kind = K.Comma, Text = "," }; }
                    else if (c == '(') { i++; t = new Tok { Kind = K.LParen, Text = "(" }; }
                    else if (c == ')') { i++; t = new Tok { Kind = K.RParen, Text = ")" }; }
                    else if (c == '{') t = Block();
                    else if (SingleQuotes.IndexOf(c) >= 0) t = Single();
                    else if (DoubleQuotes.IndexOf(c) >= 0) t = Double();
                    else if (c == '$' && i + 1 < s.Length && IsNameChar(s[i + 1])) t = Var();
                    else if (c == '=' && (i + 1 == s.Length || char.IsWhiteSpace(s[i + 1]))) { i++; t = new Tok { Kind = K.Assign, Text = "=" }; }
                    else if (c == '-' && i + 1 < s.Length && char.IsLetter(s[i + 1])) t = Param();
                    else t = Word();
                    t.Start = start;
                    t.End = i;
                    list.Add(t);
                }
                return list;
            }

            static bool IsNameChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == ':'; }

            Tok Block()
            {
                int depth = 0, start = ++i;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '{') depth++;
                    else if (s[i] == '}' && depth-- == 0)
                        return new Tok { Kind = K.Block, Text = s.Substring(start, i++ - start) };
                }
                throw Error("Missing closing '}' in statement block.");
            }

            Tok Single()
            {
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (SingleQuotes.IndexOf(s[i]) < 0)
                        sb.Append(s[i]);
                    else if (i + 1 < s.Length && SingleQuotes.IndexOf(s[i + 1]) >= 0)
                        sb.Append(s[i++]);
                    else
                    {
                        i++;
                        return new Tok { Kind = K.Str, Text = sb.ToString() };
                    }
                }
                throw Error("The string is missing the terminator: '.");
            }

            Tok Double()
            {
                var parts = new List<object>();
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    char c = s[i];
                    if (c == '`' && i + 1 < s.Length)
                    {
                        char e = s[++i];
                        // Besides `n, `t, `r and `0, PowerShell escapes such as `a, `b, `f, `v and
                        // `e give just the letter here.
                        sb.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e == 'r' ? '\r' : e == '0' ? '\0' : e);
                    }
                    else if (c == '$' && i + 1 < s.Length && IsNameChar(s[i + 1]))
                    {
                        parts.Add(sb.ToString());
                        sb.Clear();
                        int start = ++i;
                        while (i < s.Length && IsNameChar(s[i])) i++;
                        parts.Add(new VarRef(s.Substring(start, i - start), new List<string>()));
                        i--;
                    }
                    else if (DoubleQuotes.IndexOf(c) >= 0)
                    {
                        if (i + 1 < s.Length && DoubleQuotes.IndexOf(s[i + 1]) >= 0)
                            sb.Append(s[i++]);
                        else
                        {
                            i++;
                            parts.Add(sb.ToString());
                            return new Tok { Kind = K.Expandable, Parts = parts, Text = string.Concat(parts.OfType<string>()) };
                        }
                    }
                    else
                        sb.Append(c);
                }
                throw Error("The string is missing the terminator: \".");
            }

            Tok Var()
            {
                int start = ++i;
                while (i < s.Length && IsNameChar(s[i])) i++;
                var t = new Tok { Kind = K.Var, Text = s.Substring(start, i - start), Members = new List<string>() };
                while (i + 1 < s.Length && s[i] == '.' && char.IsLetter(s[i + 1]))
                {
                    int m = ++i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                    t.Members.Add(s.Substring(m, i - m));
                }
                return t;
            }

            Tok Param()
            {
                int start = ++i;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                var t = new Tok { Kind = K.Param, Text = s.Substring(start, i - start) };
                if (i < s.Length && s[i] == ':')
                {
                    t.Colon = true;
                    i++;
                }
                return t;
            }

            Tok Word()
            {
                var sb = new StringBuilder();
                while (i < s.Length && !char.IsWhiteSpace(s[i]) && "|;,(){}".IndexOf(s[i]) < 0
                       && SingleQuotes.IndexOf(s[i]) < 0 && DoubleQuotes.IndexOf(s[i]) < 0)
                {
                    if (s[i] == '`' && i + 1 < s.Length)
                        i++;
                    sb.Append(s[i++]);
                }
                return new Tok { Kind = K.Word, Text = sb.ToString() };
            }
        }

        static ShellException Error(string message)
        {
            return new ShellException(new ParseException(message), "ParseError", ErrorCategory.ParserError, null, null);
        }

        sealed class Parser
        {
            readonly List<Tok> tokens;
            int pos;

            public Parser(string script) { tokens = new Lexer(script).Tokens(); }

            Tok Peek(int ahead = 0) { return pos + ahead < tokens.Count ? tokens[pos + ahead] : null; }
            bool At(K kind) { return Peek() != null && Peek().Kind == kind; }

            public List<Statement> Script()
            {
                var list = new List<Statement>();
                while (Peek() != null)
                {
                    if (At(K.End)) { pos++; continue; }
                    list.Add(Statement());
                    if (Peek() != null && !At(K.End))
                        throw Error("Unexpected token '" + Peek().Text + "' in expression or statement.");
                }
                return list;
            }

            Statement Statement()
            {
                var statement = new Statement();
                if (At(K.Var) && Peek(1)?.Kind == K.Assign)
                {
                    statement.Assign = Peek().Text;
                    pos += 2;
                }
                statement.Stages.Add(Stage(true));
                while (At(K.Pipe))
                {
                    pos++;
                    while (At(K.End) && Peek().Text != ";") pos++;
                    statement.Stages.Add(Stage(false));
                }
                return statement;
            }

            Stage Stage(bool first)
            {
                var t = Peek() ?? throw Error("An empty pipe element is not allowed.");
                if (t.Kind == K.Word)
                {
                    pos++;
                    // a command name runs up to white space: "CN=a,OU=b" is one name
                    string name = t.Text;
                    for (int end = t.End; Peek() != null && Peek().Start == end && (At(K.Word) || At(K.Comma)); pos++)
                    {
                        name += Peek().Text;
                        end = Peek().End;
                    }
                    var stage = new Stage { Command = name };
                    while (Peek() != null && !At(K.End) && !At(K.Pipe) && !At(K.RParen))
                    {
                        if (At(K.Param))
                        {
                            var p = tokens[pos++];
                            var arg = new Arg { Name = p.Text };
                            if (p.Colon)
                            {
                                arg.HasValue = true;
                                arg.Value = Value();
                            }
                            stage.Args.Add(arg);
                        }
                        else
                            stage.Args.Add(new Arg { Value = List() });
                    }
                    return stage;
                }
                if (!first)
                    throw Error("Expressions are only allowed as the first element of a pipeline.");
                return new Stage { Expr = List() };
            }

            Node List()
            {
                var first = Value();
                if (!At(K.Comma))
                    return first;
                var items = new List<Node> { first };
                while (At(K.Comma))
                {
                    pos++;
                    items.Add(Value());
                }
                return new ArrayNode(items);
            }

            Node Value()
            {
                var t = Peek() ?? throw Error("Missing expression.");
                pos++;
                if (t.Kind == K.LParen)
                {
                    var inner = Statement();
                    if (!At(K.RParen))
                        throw Error("Missing closing ')' in expression.");
                    pos++;
                    return new SubPipeline(inner);
                }
                if (t.Kind == K.Block)
                    return new Lit(new ScriptBlock(t.Text));
                if (t.Kind == K.Param)
                    return new Lit("-" + t.Text + (t.Colon ? ":" : ""));
                return Primary(t);
            }

            public static Node Primary(Tok t)
            {
                switch (t.Kind)
                {
                    case K.Str: return new Lit(t.Text);
                    // Bare numbers stay strings here, unlike PowerShell, where 5 is an int. At the
                    // start of a pipeline, a number lexes as a word and is taken as a command
                    // name, so "5" alone fails as an unknown command here, whereas PowerShell
                    // outputs 5.
                    case K.Word: return new Lit(t.Text);
                    case K.Expandable: return new Expandable(t.Parts);
                    case K.Var: return new VarRef(t.Text, t.Members);
                    default: throw Error("Unexpected token '" + t.Text + "' in expression or statement.");
                }
            }
        }

        #endregion
    }

    /// <summary>An error that ends the statement; its record goes to the error stream.</summary>
    internal sealed class ShellException : Exception
    {
        public ShellException(Exception error, string errorId, ErrorCategory category, object target, string command)
            : base(error.Message, error)
        {
            Record = new ErrorRecord(error, command == null ? errorId : errorId + "," + command, category, target);
            Record.CategoryInfo.Activity = command ?? string.Empty;
        }

        public ErrorRecord Record { get; }
    }

    internal sealed class CommandNotFoundException : Exception { public CommandNotFoundException(string message) : base(message) { } }

    internal sealed class ParseException : Exception { public ParseException(string message) : base(message) { } }

    internal sealed class ItemNotFoundException : Exception { public ItemNotFoundException(string message) : base(message) { } }

    internal sealed class ScriptBlock
    {
        public ScriptBlock(string text) { Text = text; }
        public string Text { get; }
        public override string ToString() { return Text; }
    }
}
