// Stand-in for NVelocity (replaces the NVelocity template engine): parser and renderer for the syntax the shipped
// templates use: $ref, ${ref}, $!ref, properties, method calls, #set, #if/#elseif/#else, #foreach ($velocityCount,
// $velocityHasNext), ## and #* *# comments. A line that holds only a directive leaves no blank line behind.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using NVelocity.Context;
using NVelocity.Exception;

namespace NVelocity.Runtime.Parser
{
    internal abstract class Node { }

    internal class BlockNode : Node { public readonly List<Node> Children = new List<Node>(); }

    internal class TextNode : Node { public string Text; }

    internal class RefNode : Node { public Expr Expr; public bool Quiet; public string Source; }

    internal class SetNode : Node { public string Name; public Expr Value; }

    internal class IfNode : Node
    {
        public readonly List<KeyValuePair<Expr, BlockNode>> Branches = new List<KeyValuePair<Expr, BlockNode>>();
        public BlockNode Else;
    }

    internal class ForeachNode : Node { public string Var; public Expr Source; public BlockNode Body; }

    internal abstract class Expr { }

    internal class LiteralExpr : Expr { public object Value; }

    internal class InterpolatedExpr : Expr { public BlockNode Body; }

    internal class ListExpr : Expr { public List<Expr> Items = new List<Expr>(); }

    internal class RangeExpr : Expr { public Expr From, To; }

    internal class VarExpr : Expr { public string Name; }

    internal class MemberExpr : Expr { public Expr Target; public string Name; public List<Expr> Args; }

    internal class IndexExpr : Expr { public Expr Target; public Expr Index; }

    internal class UnaryExpr : Expr { public string Op; public Expr Operand; }

    internal class BinaryExpr : Expr { public string Op; public Expr Left, Right; }

    internal class TemplateParser
    {
        private readonly string name;
        private readonly string s;
        private int pos;

        public TemplateParser(string name, string text)
        {
            this.name = name;
            s = text.Replace("\r\n", "\n");
        }

        private ParseErrorException Error(string message)
        {
            int line = 1;
            for (int i = 0; i < pos && i < s.Length; i++) if (s[i] == '\n') line++;
            return new ParseErrorException(string.Format("{0} (template {1}, line {2})", message, name, line));
        }

        public Node Parse()
        {
            string end;
            BlockNode block = ParseBlock(out end);
            if (end != null) throw Error("#" + end + " without an opening directive");
            return block;
        }

        private static bool IsIdStart(char c) { return char.IsLetter(c) || c == '_'; }

        private static bool IsId(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '-'; }

        // Parses until #end/#else/#elseif (returned in 'end') or the end of the text.
        private BlockNode ParseBlock(out string end)
        {
            BlockNode block = new BlockNode();
            StringBuilder text = new StringBuilder();
            end = null;
            while (pos < s.Length)
            {
                char c = s[pos];
                if (c == '#' && pos + 1 < s.Length && s[pos + 1] == '#')
                {
                    int nl = s.IndexOf('\n', pos);
                    bool wholeLine = LineStartsBlank(text);
                    if (wholeLine) TrimLineStart(text);
                    pos = nl < 0 ? s.Length : (wholeLine ? nl + 1 : nl);
                    continue;
                }
                if (c == '#' && pos + 1 < s.Length && s[pos + 1] == '*')
                {
                    int close = s.IndexOf("*#", pos + 2, StringComparison.Ordinal);
                    pos = close < 0 ? s.Length : close + 2;
                    continue;
                }
                if (c == '\\' && pos + 1 < s.Length && (s[pos + 1] == '$' || s[pos + 1] == '#'))
                {
                    text.Append(s[pos + 1]);
                    pos += 2;
                    continue;
                }
                if (c == '#')
                {
                    string directive = PeekDirective();
                    if (directive != null)
                    {
                        bool lineStart = LineStartsBlank(text);
                        int directiveStart = pos;
                        pos += directive.Length + 1;
                        if (pos < s.Length && s[pos] == '{') pos++;
                        if (pos < s.Length && s[pos] == '}') pos++;
                        if (directive == "else" || directive == "elseif" || directive == "end")
                        {
                            // A directive alone on its line takes the line's indentation and newline with it.
                            if (lineStart && RestOfLineBlank())
                            {
                                TrimLineStart(text);
                                SkipRestOfLine();
                            }
                            Flush(block, text);
                            end = directive;
                            if (directive == "elseif") pos = directiveStart + 7;
                            return block;
                        }
                        // The header "(...)" is read first; a line holding only the directive then leaves no trace.
                        Expect('(');
                        Node node;
                        if (directive == "set")
                        {
                            node = ParseSetHeader();
                            EndDirectiveLine(lineStart, text);
                            Flush(block, text);
                        }
                        else
                        {
                            Expr header = directive == "if" ? ParseExpr() : null;
                            string varName = null;
                            if (directive == "foreach")
                            {
                                Expect('$');
                                varName = ReadId();
                                SkipSpaces();
                                if (string.Compare(s, pos, "in", 0, 2, StringComparison.Ordinal) != 0) throw Error("'in' expected");
                                pos += 2;
                                header = ParseExpr();
                            }
                            Expect(')');
                            EndDirectiveLine(lineStart, text);
                            Flush(block, text);
                            node = directive == "if" ? ParseIfBody(header) : ParseForeachBody(varName, header);
                        }
                        block.Children.Add(node);
                        continue;
                    }
                }
                if (c == '$')
                {
                    int start = pos;
                    RefNode reference = TryParseReference();
                    if (reference != null)
                    {
                        reference.Source = s.Substring(start, pos - start);
                        Flush(block, text);
                        block.Children.Add(reference);
                        continue;
                    }
                    pos = start;
                }
                text.Append(c);
                pos++;
            }
            Flush(block, text);
            return block;
        }

        private string PeekDirective()
        {
            int p = pos + 1;
            bool brace = p < s.Length && s[p] == '{';
            if (brace) p++;
            int start = p;
            while (p < s.Length && char.IsLetter(s[p])) p++;
            string word = s.Substring(start, p - start);
            switch (word)
            {
                case "set": case "if": case "elseif": case "foreach":
                    int q = p;
                    if (brace && q < s.Length && s[q] == '}') q++;
                    while (q < s.Length && (s[q] == ' ' || s[q] == '\t')) q++;
                    return q < s.Length && s[q] == '(' ? word : null;
                case "else": case "end":
                    return word;
            }
            return null;
        }

        private static bool LineStartsBlank(StringBuilder text)
        {
            for (int i = text.Length - 1; i >= 0; i--)
            {
                if (text[i] == '\n') return true;
                if (text[i] != ' ' && text[i] != '\t') return false;
            }
            return true;
        }

        private static void TrimLineStart(StringBuilder text)
        {
            int i = text.Length;
            while (i > 0 && (text[i - 1] == ' ' || text[i - 1] == '\t')) i--;
            text.Length = i;
        }

        private bool RestOfLineBlank()
        {
            int p = pos;
            while (p < s.Length && (s[p] == ' ' || s[p] == '\t')) p++;
            if (p + 1 < s.Length && s[p] == '#' && s[p + 1] == '#') return true;
            return p >= s.Length || s[p] == '\n';
        }

        private void SkipRestOfLine()
        {
            int nl = s.IndexOf('\n', pos);
            pos = nl < 0 ? s.Length : nl + 1;
        }

        private static void Flush(BlockNode block, StringBuilder text)
        {
            if (text.Length > 0)
            {
                block.Children.Add(new TextNode { Text = text.ToString() });
                text.Length = 0;
            }
        }

        private void SkipSpaces()
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
        }

        private void Expect(char c)
        {
            SkipSpaces();
            if (pos >= s.Length || s[pos] != c) throw Error("'" + c + "' expected");
            pos++;
        }

        private void EndDirectiveLine(bool lineStart, StringBuilder text)
        {
            if (lineStart && RestOfLineBlank())
            {
                TrimLineStart(text);
                SkipRestOfLine();
            }
        }

        private Node ParseSetHeader()
        {
            SkipSpaces();
            Expect('$');
            string varName = ReadId();
            Expect('=');
            Expr value = ParseExpr();
            Expect(')');
            return new SetNode { Name = varName, Value = value };
        }

        private Node ParseIfBody(Expr condition)
        {
            IfNode node = new IfNode();
            while (true)
            {
                string end;
                BlockNode body = ParseBlock(out end);
                node.Branches.Add(new KeyValuePair<Expr, BlockNode>(condition, body));
                if (end == "elseif")
                {
                    Expect('(');
                    condition = ParseExpr();
                    Expect(')');
                    EndDirectiveLine(true, new StringBuilder());
                    continue;
                }
                if (end == "else")
                {
                    node.Else = ParseBlock(out end);
                }
                if (end != "end") throw Error("#if without #end");
                return node;
            }
        }

        private Node ParseForeachBody(string varName, Expr source)
        {
            string end;
            BlockNode body = ParseBlock(out end);
            if (end != "end") throw Error("#foreach without #end");
            return new ForeachNode { Var = varName, Source = source, Body = body };
        }

        private string ReadId()
        {
            SkipSpaces();
            int start = pos;
            while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_')) pos++;
            if (start == pos) throw Error("name expected");
            return s.Substring(start, pos - start);
        }

        // $name.Member.Method(args) in text; returns null when the $ starts no reference.
        private RefNode TryParseReference()
        {
            pos++;
            bool quiet = false;
            if (pos < s.Length && s[pos] == '!') { quiet = true; pos++; }
            bool brace = pos < s.Length && s[pos] == '{';
            if (brace) pos++;
            if (pos >= s.Length || !IsIdStart(s[pos])) return null;
            int start = pos;
            while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_')) pos++;
            Expr expr = new VarExpr { Name = s.Substring(start, pos - start) };
            expr = ParseMembers(expr, true);
            if (brace)
            {
                if (pos >= s.Length || s[pos] != '}') return null;
                pos++;
            }
            return new RefNode { Expr = expr, Quiet = quiet };
        }

        private Expr ParseMembers(Expr expr, bool inText)
        {
            while (pos < s.Length)
            {
                if (s[pos] == '.' && pos + 1 < s.Length && IsIdStart(s[pos + 1]))
                {
                    pos++;
                    int start = pos;
                    while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_')) pos++;
                    MemberExpr member = new MemberExpr { Target = expr, Name = s.Substring(start, pos - start) };
                    if (pos < s.Length && s[pos] == '(')
                    {
                        pos++;
                        member.Args = new List<Expr>();
                        SkipSpaces();
                        if (pos < s.Length && s[pos] == ')') pos++;
                        else
                        {
                            while (true)
                            {
                                member.Args.Add(ParseExpr());
                                SkipSpaces();
                                if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                                Expect(')');
                                break;
                            }
                        }
                    }
                    expr = member;
                    continue;
                }
                if (s[pos] == '[' && !inText)
                {
                    pos++;
                    Expr index = ParseExpr();
                    Expect(']');
                    expr = new IndexExpr { Target = expr, Index = index };
                    continue;
                }
                break;
            }
            return expr;
        }

        private Expr ParseExpr() { return ParseOr(); }

        private bool Match(string op)
        {
            SkipSpaces();
            if (string.Compare(s, pos, op, 0, op.Length, StringComparison.Ordinal) != 0) return false;
            if (char.IsLetter(op[0]) && pos + op.Length < s.Length && IsId(s[pos + op.Length])) return false;
            pos += op.Length;
            return true;
        }

        private Expr ParseOr()
        {
            Expr left = ParseAnd();
            while (Match("||") || Match("or")) left = new BinaryExpr { Op = "||", Left = left, Right = ParseAnd() };
            return left;
        }

        private Expr ParseAnd()
        {
            Expr left = ParseCompare();
            while (Match("&&") || Match("and")) left = new BinaryExpr { Op = "&&", Left = left, Right = ParseCompare() };
            return left;
        }

        private Expr ParseCompare()
        {
            Expr left = ParseAdd();
            string[] ops = { "==", "!=", "<=", ">=", "<", ">", "eq", "ne", "lt", "gt", "le", "ge" };
            foreach (string op in ops)
            {
                if (Match(op))
                {
                    string norm = op == "eq" ? "==" : op == "ne" ? "!=" : op == "lt" ? "<" : op == "gt" ? ">" : op == "le" ? "<=" : op == "ge" ? ">=" : op;
                    return new BinaryExpr { Op = norm, Left = left, Right = ParseAdd() };
                }
            }
            return left;
        }

        private Expr ParseAdd()
        {
            Expr left = ParseMul();
            while (true)
            {
                if (Match("+")) left = new BinaryExpr { Op = "+", Left = left, Right = ParseMul() };
                else if (Match("-")) left = new BinaryExpr { Op = "-", Left = left, Right = ParseMul() };
                else return left;
            }
        }

        private Expr ParseMul()
        {
            Expr left = ParseUnary();
            while (true)
            {
                if (Match("*")) left = new BinaryExpr { Op = "*", Left = left, Right = ParseUnary() };
                else if (Match("/")) left = new BinaryExpr { Op = "/", Left = left, Right = ParseUnary() };
                else if (Match("%")) left = new BinaryExpr { Op = "%", Left = left, Right = ParseUnary() };
                else return left;
            }
        }

        private Expr ParseUnary()
        {
            if (Match("!") || Match("not")) return new UnaryExpr { Op = "!", Operand = ParseUnary() };
            return ParsePrimary();
        }

        private Expr ParsePrimary()
        {
            SkipSpaces();
            if (pos >= s.Length) throw Error("expression expected");
            char c = s[pos];
            if (c == '(')
            {
                pos++;
                Expr inner = ParseExpr();
                Expect(')');
                return inner;
            }
            if (c == '$')
            {
                pos++;
                if (pos < s.Length && s[pos] == '!') pos++;
                bool brace = pos < s.Length && s[pos] == '{';
                if (brace) pos++;
                Expr expr = new VarExpr { Name = ReadId() };
                expr = ParseMembers(expr, false);
                if (brace) Expect('}');
                return expr;
            }
            if (c == '"' || c == '\'')
            {
                pos++;
                StringBuilder sb = new StringBuilder();
                while (pos < s.Length && s[pos] != c)
                {
                    if (s[pos] == '\\' && pos + 1 < s.Length && s[pos + 1] == c) { sb.Append(c); pos += 2; continue; }
                    sb.Append(s[pos++]);
                }
                if (pos >= s.Length) throw Error("unterminated string");
                pos++;
                string value = sb.ToString();
                if (c == '"' && value.IndexOf('$') >= 0)
                {
                    return new InterpolatedExpr { Body = (BlockNode)new TemplateParser(name, value).Parse() };
                }
                return new LiteralExpr { Value = value };
            }
            if (char.IsDigit(c) || (c == '-' && pos + 1 < s.Length && char.IsDigit(s[pos + 1])))
            {
                int start = pos++;
                while (pos < s.Length && (char.IsDigit(s[pos]) || (s[pos] == '.' && pos + 1 < s.Length && char.IsDigit(s[pos + 1])))) pos++;
                string number = s.Substring(start, pos - start);
                if (number.Contains(".")) return new LiteralExpr { Value = double.Parse(number, CultureInfo.InvariantCulture) };
                return new LiteralExpr { Value = int.Parse(number, CultureInfo.InvariantCulture) };
            }
            if (c == '[')
            {
                pos++;
                SkipSpaces();
                ListExpr list = new ListExpr();
                if (pos < s.Length && s[pos] == ']') { pos++; return list; }
                Expr first = ParseExpr();
                if (Match(".."))
                {
                    Expr to = ParseExpr();
                    Expect(']');
                    return new RangeExpr { From = first, To = to };
                }
                list.Items.Add(first);
                while (Match(",")) list.Items.Add(ParseExpr());
                Expect(']');
                return list;
            }
            if (Match("true")) return new LiteralExpr { Value = true };
            if (Match("false")) return new LiteralExpr { Value = false };
            if (Match("null")) return new LiteralExpr { Value = null };
            throw Error("unexpected '" + c + "'");
        }
    }

    internal class Renderer
    {
        private readonly IContext context;
        private readonly TextWriter writer;
        private readonly Dictionary<string, object> locals = new Dictionary<string, object>();

        public Renderer(IContext context, TextWriter writer)
        {
            this.context = context;
            this.writer = writer;
        }

        public void Render(Node node)
        {
            RenderTo(node, writer);
        }

        private void RenderTo(Node node, TextWriter output)
        {
            BlockNode block = node as BlockNode;
            if (block != null)
            {
                foreach (Node child in block.Children) RenderTo(child, output);
                return;
            }
            TextNode text = node as TextNode;
            if (text != null) { output.Write(text.Text); return; }
            RefNode reference = node as RefNode;
            if (reference != null)
            {
                object value = Eval(reference.Expr);
                if (value != null) output.Write(ToText(value));
                else if (!reference.Quiet) output.Write(reference.Source);
                return;
            }
            SetNode set = node as SetNode;
            if (set != null) { locals[set.Name] = Eval(set.Value); return; }
            IfNode ifNode = node as IfNode;
            if (ifNode != null)
            {
                foreach (KeyValuePair<Expr, BlockNode> branch in ifNode.Branches)
                {
                    if (Truth(Eval(branch.Key))) { RenderTo(branch.Value, output); return; }
                }
                if (ifNode.Else != null) RenderTo(ifNode.Else, output);
                return;
            }
            ForeachNode loop = node as ForeachNode;
            if (loop != null)
            {
                IEnumerable items = Eval(loop.Source) as IEnumerable;
                if (items == null || items is string) return;
                List<object> list = new List<object>();
                foreach (object item in items) list.Add(item);
                object savedVar, savedCount, savedHasNext;
                locals.TryGetValue(loop.Var, out savedVar);
                locals.TryGetValue("velocityCount", out savedCount);
                locals.TryGetValue("velocityHasNext", out savedHasNext);
                for (int i = 0; i < list.Count; i++)
                {
                    locals[loop.Var] = list[i];
                    locals["velocityCount"] = i + 1;
                    locals["velocityHasNext"] = i < list.Count - 1;
                    RenderTo(loop.Body, output);
                }
                locals[loop.Var] = savedVar;
                locals["velocityCount"] = savedCount;
                locals["velocityHasNext"] = savedHasNext;
            }
        }

        private static string ToText(object value)
        {
            if (value is bool) return (bool)value ? "true" : "false";
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        private static bool Truth(object value)
        {
            if (value == null) return false;
            if (value is bool) return (bool)value;
            return true;
        }

        private object Eval(Expr expr)
        {
            LiteralExpr literal = expr as LiteralExpr;
            if (literal != null) return literal.Value;
            InterpolatedExpr interpolated = expr as InterpolatedExpr;
            if (interpolated != null)
            {
                StringWriter sw = new StringWriter();
                RenderTo(interpolated.Body, sw);
                return sw.ToString();
            }
            VarExpr variable = expr as VarExpr;
            if (variable != null)
            {
                object value;
                if (locals.TryGetValue(variable.Name, out value)) return value;
                return context.Get(variable.Name);
            }
            ListExpr listExpr = expr as ListExpr;
            if (listExpr != null)
            {
                ArrayList list = new ArrayList();
                foreach (Expr item in listExpr.Items) list.Add(Eval(item));
                return list;
            }
            RangeExpr range = expr as RangeExpr;
            if (range != null)
            {
                int from = Convert.ToInt32(Eval(range.From)), to = Convert.ToInt32(Eval(range.To));
                ArrayList list = new ArrayList();
                for (int i = from; from <= to ? i <= to : i >= to; i += from <= to ? 1 : -1) list.Add(i);
                return list;
            }
            MemberExpr member = expr as MemberExpr;
            if (member != null)
            {
                object target = Eval(member.Target);
                if (target == null) return null;
                if (member.Args == null) return GetMember(target, member.Name);
                object[] args = new object[member.Args.Count];
                for (int i = 0; i < args.Length; i++) args[i] = Eval(member.Args[i]);
                return Invoke(target, member.Name, args);
            }
            IndexExpr index = expr as IndexExpr;
            if (index != null)
            {
                object target = Eval(index.Target);
                object key = Eval(index.Index);
                if (target == null) return null;
                IDictionary dictionary = target as IDictionary;
                if (dictionary != null) return dictionary.Contains(key) ? dictionary[key] : null;
                IList list = target as IList;
                if (list != null) return list[Convert.ToInt32(key)];
                return Invoke(target, "get_Item", new object[] { key });
            }
            UnaryExpr unary = expr as UnaryExpr;
            if (unary != null) return !Truth(Eval(unary.Operand));
            BinaryExpr binary = (BinaryExpr)expr;
            if (binary.Op == "&&") return Truth(Eval(binary.Left)) && Truth(Eval(binary.Right));
            if (binary.Op == "||") return Truth(Eval(binary.Left)) || Truth(Eval(binary.Right));
            return Binary(binary.Op, Eval(binary.Left), Eval(binary.Right));
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal;
        }

        private static object Binary(string op, object left, object right)
        {
            if (op == "==" || op == "!=")
            {
                bool equal;
                if (left == null || right == null) equal = left == null && right == null;
                else if (IsNumber(left) && IsNumber(right)) equal = Convert.ToDecimal(left) == Convert.ToDecimal(right);
                else if (left.GetType() == right.GetType()) equal = left.Equals(right);
                else equal = ToText(left) == ToText(right);
                return op == "==" ? equal : !equal;
            }
            if (op == "+" && !(IsNumber(left) && IsNumber(right)))
            {
                return (left == null ? "" : ToText(left)) + (right == null ? "" : ToText(right));
            }
            if (left == null || right == null) return null;
            decimal a = Convert.ToDecimal(left, CultureInfo.InvariantCulture), b = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            bool integral = !(left is double || left is float || left is decimal || right is double || right is float || right is decimal);
            switch (op)
            {
                case "<": return a < b;
                case ">": return a > b;
                case "<=": return a <= b;
                case ">=": return a >= b;
                case "+": return integral ? (object)(int)(a + b) : a + b;
                case "-": return integral ? (object)(int)(a - b) : a - b;
                case "*": return integral ? (object)(int)(a * b) : a * b;
                case "/": return b == 0 ? null : integral ? (object)(int)(a / b) : a / b;
                case "%": return b == 0 ? null : (object)(int)(a % b);
            }
            return null;
        }

        private static object GetMember(object target, string name)
        {
            IDictionary dictionary = target as IDictionary;
            if (dictionary != null && dictionary.Contains(name)) return dictionary[name];
            Type type = target.GetType();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            PropertyInfo property = type.GetProperty(name, flags) ?? type.GetProperty(name, flags | BindingFlags.IgnoreCase);
            if (property != null && property.GetIndexParameters().Length == 0) return property.GetValue(target, null);
            FieldInfo field = type.GetField(name, flags) ?? type.GetField(name, flags | BindingFlags.IgnoreCase);
            if (field != null) return field.GetValue(target);
            MethodInfo getter = type.GetMethod("get" + name, flags | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
            if (getter != null) return getter.Invoke(target, null);
            if (dictionary == null)
            {
                MethodInfo get = type.GetMethod("get_Item", new Type[] { typeof(string) });
                if (get != null) { try { return get.Invoke(target, new object[] { name }); } catch (TargetInvocationException) { } }
            }
            return null;
        }

        private static object Invoke(object target, string name, object[] args)
        {
            Type type = target.GetType();
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
            {
                if (!string.Equals(method.Name, name, StringComparison.OrdinalIgnoreCase)) continue;
                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length != args.Length) continue;
                object[] converted = new object[args.Length];
                bool ok = true;
                for (int i = 0; i < args.Length && ok; i++)
                {
                    ok = TryConvert(args[i], parameters[i].ParameterType, out converted[i]);
                }
                if (!ok) continue;
                try
                {
                    return method.Invoke(target, converted);
                }
                catch (TargetInvocationException ex)
                {
                    throw new MethodInvocationException("Invocation of method '" + name + "' threw: " + ex.InnerException.Message, ex.InnerException);
                }
            }
            return null;
        }

        private static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (value == null) return !type.IsValueType;
            if (type.IsInstanceOfType(value)) return true;
            try
            {
                if (type == typeof(string)) { result = ToText(value); return true; }
                if (type.IsEnum) { result = Enum.Parse(type, ToText(value), true); return true; }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                {
                    result = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (System.Exception) { }
            return false;
        }
    }
}
