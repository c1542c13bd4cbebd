// Stand-in for the NVelocity template engine: only the members ElviZa VelocityWrapper and
// ElviZa.Connectors VelocityConverter call. It renders the common Velocity template language: references
// ($a, $!a, ${a}, $a.b.c, $a.m(args), $a[i]), #set, #if/#elseif/#else/#end, #foreach/#end,
// ## and #* *# comments; an unresolved reference is written as it stands, $!a writes nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using NVelocity.Exception;

namespace NVelocity.App
{
  public class VelocityEngine
  {
    private readonly Dictionary<string, object> _Properties = new Dictionary<string, object>();

    public void SetProperty(string key, object value)
    {
      _Properties[key] = value;
    }

    public object GetProperty(string key)
    {
      return _Properties.TryGetValue(key, out var v) ? v : null;
    }

    /// <summary>
    /// Init does nothing in this stub. Of the properties set, only FILE_RESOURCE_LOADER_PATH is
    /// ever read, by GetTemplate, so the resource.loader and velocimacro library settings have no
    /// effect. Velocity's Init configures its resource loaders and loads the macro libraries.
    /// </summary>
    public void Init()
    {
    }

    /// <summary>
    /// Sets up the reference-insertion handler for the file the output goes to: values inserted
    /// into .xml, .htm and .html output are XML-escaped, others are written as they are.
    /// </summary>
    public void InitEventCartridge(string outputFile)
    {
      var ext = Path.GetExtension(outputFile ?? "").ToLowerInvariant();
      _EscapeReferences = ext == ".xml" || ext == ".htm" || ext == ".html";
    }

    private bool _EscapeReferences;

    public bool Evaluate(IContext context, TextWriter writer, string logTag, string templateContent)
    {
      List<Node> nodes;
      try
      {
        nodes = new Parser(templateContent ?? "").ParseBlock(out var end);
        if (end != null) throw new VelocityException($"{logTag}: unexpected #{end}");
      }
      catch (VelocityException) { throw; }
      catch (System.Exception ex) { throw new VelocityException($"{logTag}: {ex.Message}", ex); }
      new Renderer(context, writer, _EscapeReferences).Render(nodes);
      return true;
    }

    public bool Evaluate(IContext context, TextWriter writer, string logTag, TextReader reader)
    {
      return Evaluate(context, writer, logTag, reader.ReadToEnd());
    }

    public Template GetTemplate(string name)
    {
      var path = name;
      var folder = GetProperty(Runtime.RuntimeConstants.FILE_RESOURCE_LOADER_PATH) as string;
      if (!File.Exists(path) && !string.IsNullOrEmpty(folder)) path = Path.Combine(folder, name);
      if (!File.Exists(path)) throw new VelocityException("Unable to find resource '" + name + "'");
      return new Template(this, name, File.ReadAllText(path));
    }

    #region Template tree

    internal abstract class Node { }
    internal class TextNode : Node { public string Text; }
    internal class RefNode : Node { public Expr Ref; public string Source; public bool Quiet; }
    internal class SetNode : Node { public RefExpr Target; public Expr Value; }
    internal class IfNode : Node { public List<KeyValuePair<Expr, List<Node>>> Branches = new List<KeyValuePair<Expr, List<Node>>>(); public List<Node> Else; }
    internal class ForeachNode : Node { public string Var; public Expr Source; public List<Node> Body; }

    internal abstract class Expr { }
    internal class ConstExpr : Expr { public object Value; }
    internal class StringExpr : Expr { public List<Node> Parts; }
    internal class ListExpr : Expr { public List<Expr> Items; }
    internal class RangeExpr : Expr { public Expr From, To; }
    internal class UnaryExpr : Expr { public string Op; public Expr Operand; }
    internal class BinaryExpr : Expr { public string Op; public Expr Left, Right; }
    internal class RefExpr : Expr { public string Name; public List<Step> Steps = new List<Step>(); }
    internal class Step { public string Name; public List<Expr> Args; public Expr Index; }

    #endregion

    #region Parser

    internal class Parser
    {
      private readonly string _S;
      private int _P;

      public Parser(string s) { _S = s; }

      private char Cur => _P < _S.Length ? _S[_P] : '\0';
      private char At(int i) => _P + i < _S.Length ? _S[_P + i] : '\0';
      private bool StartsWith(string t) => string.CompareOrdinal(_S, _P, t, 0, t.Length) == 0;

      /// <summary>Parses nodes up to #end/#else/#elseif (returned in end) or the end of the text.</summary>
      public List<Node> ParseBlock(out string end)
      {
        var nodes = new List<Node>();
        var text = new StringBuilder();
        end = null;
        void Flush() { if (text.Length > 0) { nodes.Add(new TextNode { Text = text.ToString() }); text.Clear(); } }
        while (_P < _S.Length)
        {
          var c = Cur;
          // A backslash before $ or # is always dropped and the sign is kept as text, so \$a gives
          // $a even when $a is undefined. Velocity keeps the backslash in front of an undefined
          // reference.
          if (c == '\\' && (At(1) == '$' || At(1) == '#')) { text.Append(At(1)); _P += 2; continue; }
          if (c == '#')
          {
            if (At(1) == '#') { while (_P < _S.Length && Cur != '\n') _P++; if (_P < _S.Length) _P++; continue; }
            if (At(1) == '*') { var e = _S.IndexOf("*#", _P + 2, StringComparison.Ordinal); _P = e < 0 ? _S.Length : e + 2; continue; }
            var name = DirectiveName();
            if (name != null)
            {
              switch (name)
              {
                case "end": case "else": case "elseif":
                  Flush(); end = name; return nodes;
                case "set":
                  {
                    Flush();
                    SkipWs(); Expect('(');
                    SkipWs(); Expect('$');
                    var target = ParseRefBody(false);
                    SkipWs(); Expect('=');
                    var value = ParseExpr();
                    SkipWs(); Expect(')');
                    EatLineEnd();
                    nodes.Add(new SetNode { Target = target, Value = value });
                    continue;
                  }
                case "if":
                  {
                    Flush();
                    var node = new IfNode();
                    var cond = ParseCondition();
                    while (true)
                    {
                      var body = ParseBlock(out var e);
                      if (e == null) throw new VelocityException("#if without #end");
                      if (e == "elseif") { node.Branches.Add(new KeyValuePair<Expr, List<Node>>(cond, body)); cond = ParseCondition(); continue; }
                      node.Branches.Add(new KeyValuePair<Expr, List<Node>>(cond, body));
                      if (e == "else")
                      {
                        EatLineEnd();
                        node.Else = ParseBlock(out var e2);
                        if (e2 != "end") throw new VelocityException("#else without #end");
                      }
                      EatLineEnd();
                      break;
                    }
                    nodes.Add(node);
                    continue;
                  }
                case "foreach":
                  {
                    Flush();
                    SkipWs(); Expect('(');
                    SkipWs(); Expect('$');
                    var v = Ident();
                    SkipWs();
                    if (!StartsWith("in")) throw new VelocityException("#foreach: 'in' expected");
                    _P += 2;
                    var source = ParseExpr();
                    SkipWs(); Expect(')');
                    EatLineEnd();
                    var body = ParseBlock(out var e);
                    if (e != "end") throw new VelocityException("#foreach without #end");
                    EatLineEnd();
                    nodes.Add(new ForeachNode { Var = v, Source = source, Body = body });
                    continue;
                  }
              }
            }
            text.Append(c); _P++;
            continue;
          }
          if (c == '$')
          {
            var start = _P;
            var r = TryParseReference(out var quiet);
            if (r != null)
            {
              Flush();
              nodes.Add(new RefNode { Ref = r, Quiet = quiet, Source = _S.Substring(start, _P - start) });
              continue;
            }
            _P = start;
          }
          text.Append(c); _P++;
        }
        Flush();
        return nodes;
      }

      /// <summary>
      /// Only these six directives are recognised. #macro, #parse, #include, #stop and macro calls
      /// fall through as plain text, whereas Velocity runs them.
      /// </summary>
      private static readonly string[] _Directives = { "elseif", "else", "end", "set", "if", "foreach" };

      private string DirectiveName()
      {
        foreach (var d in _Directives)
        {
          if (string.CompareOrdinal(_S, _P + 1, d, 0, d.Length) == 0)
          {
            var after = _P + 1 + d.Length;
            var next = after < _S.Length ? _S[after] : '\0';
            if (char.IsLetterOrDigit(next)) continue;
            _P = after;
            return d;
          }
          if (string.CompareOrdinal(_S, _P + 1, "{" + d + "}", 0, d.Length + 2) == 0)
          {
            _P += d.Length + 3;
            return d;
          }
        }
        return null;
      }

      private Expr ParseCondition()
      {
        SkipWs(); Expect('(');
        var e = ParseExpr();
        SkipWs(); Expect(')');
        EatLineEnd();
        return e;
      }

      /// <summary>A directive alone on its line takes its line end with it.</summary>
      private void EatLineEnd()
      {
        var p = _P;
        while (p < _S.Length && (_S[p] == ' ' || _S[p] == '\t')) p++;
        if (p < _S.Length && _S[p] == '\r') p++;
        if (p < _S.Length && _S[p] == '\n') _P = p + 1;
      }

      private void SkipWs() { while (_P < _S.Length && char.IsWhiteSpace(Cur)) _P++; }

      private void Expect(char c)
      {
        if (Cur != c) throw new VelocityException($"'{c}' expected at position {_P}");
        _P++;
      }

      private static bool IsIdentStart(char c) => char.IsLetter(c) || c == '_';
      private static bool IsIdentPart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '-';

      private string Ident()
      {
        var start = _P;
        if (!IsIdentStart(Cur)) throw new VelocityException($"name expected at position {_P}");
        while (IsIdentPart(Cur) && !(Cur == '-' && !IsIdentPart(At(1)))) _P++;
        return _S.Substring(start, _P - start);
      }

      private RefExpr TryParseReference(out bool quiet)
      {
        quiet = false;
        _P++; // $
        if (Cur == '!') { quiet = true; _P++; }
        var braced = Cur == '{';
        if (braced) _P++;
        if (!IsIdentStart(Cur)) return null;
        var r = ParseRefBody(braced);
        if (braced) { if (Cur != '}') return null; _P++; }
        return r;
      }

      private RefExpr ParseRefBody(bool braced)
      {
        var r = new RefExpr { Name = Ident() };
        while (true)
        {
          if (Cur == '.' && IsIdentStart(At(1)))
          {
            _P++;
            var step = new Step { Name = Ident() };
            if (Cur == '(')
            {
              _P++;
              step.Args = new List<Expr>();
              SkipWs();
              if (Cur == ')') _P++;
              else
              {
                while (true)
                {
                  step.Args.Add(ParseExpr());
                  SkipWs();
                  if (Cur == ',') { _P++; continue; }
                  Expect(')');
                  break;
                }
              }
            }
            r.Steps.Add(step);
            continue;
          }
          if (Cur == '[')
          {
            _P++;
            var idx = ParseExpr();
            SkipWs(); Expect(']');
            r.Steps.Add(new Step { Index = idx });
            continue;
          }
          return r;
        }
      }

      private Expr ParseExpr() => ParseOr();

      private bool Word(string w)
      {
        SkipWs();
        if (StartsWith(w) && !IsIdentPart(At(w.Length))) { _P += w.Length; return true; }
        return false;
      }

      private bool Op(string op)
      {
        SkipWs();
        if (StartsWith(op)) { _P += op.Length; return true; }
        return false;
      }

      private Expr ParseOr()
      {
        var l = ParseAnd();
        while (Op("||") || Word("or")) l = new BinaryExpr { Op = "||", Left = l, Right = ParseAnd() };
        return l;
      }

      private Expr ParseAnd()
      {
        var l = ParseCompare();
        while (Op("&&") || Word("and")) l = new BinaryExpr { Op = "&&", Left = l, Right = ParseCompare() };
        return l;
      }

      private Expr ParseCompare()
      {
        var l = ParseAdd();
        while (true)
        {
          string op = null;
          if (Op("==") || Word("eq")) op = "==";
          else if (Op("!=") || Word("ne")) op = "!=";
          else if (Op("<=") || Word("le")) op = "<=";
          else if (Op(">=") || Word("ge")) op = ">=";
          else if (Op("<") || Word("lt")) op = "<";
          else if (Op(">") || Word("gt")) op = ">";
          if (op == null) return l;
          l = new BinaryExpr { Op = op, Left = l, Right = ParseAdd() };
        }
      }

      private Expr ParseAdd()
      {
        var l = ParseMul();
        while (true)
        {
          SkipWs();
          if (Cur == '+' || (Cur == '-' && At(1) != '-')) { var op = Cur.ToString(); _P++; l = new BinaryExpr { Op = op, Left = l, Right = ParseMul() }; }
          else return l;
        }
      }

      private Expr ParseMul()
      {
        var l = ParseUnary();
        while (true)
        {
          SkipWs();
          if (Cur == '*' || Cur == '/' || Cur == '%') { var op = Cur.ToString(); _P++; l = new BinaryExpr { Op = op, Left = l, Right = ParseUnary() }; }
          else return l;
        }
      }

      private Expr ParseUnary()
      {
        if (Op("!") || Word("not")) return new UnaryExpr { Op = "!", Operand = ParseUnary() };
        SkipWs();
        if (Cur == '-' && char.IsDigit(At(1))) { _P++; return new UnaryExpr { Op = "-", Operand = ParsePrimary() }; }
        return ParsePrimary();
      }

      private Expr ParsePrimary()
      {
        SkipWs();
        var c = Cur;
        if (c == '(') { _P++; var e = ParseExpr(); SkipWs(); Expect(')'); return e; }
        if (c == '$')
        {
          var start = _P;
          var r = TryParseReference(out _);
          if (r == null) throw new VelocityException($"reference expected at position {start}");
          return r;
        }
        if (c == '"' || c == '\'')
        {
          _P++;
          var sb = new StringBuilder();
          while (_P < _S.Length && Cur != c)
          {
            if (Cur == '\\' && At(1) == c) { sb.Append(c); _P += 2; continue; }
            sb.Append(Cur); _P++;
          }
          Expect(c);
          if (c == '\'' || sb.ToString().IndexOfAny(new[] { '$', '#' }) < 0) return new ConstExpr { Value = sb.ToString() };
          return new StringExpr { Parts = new Parser(sb.ToString()).ParseBlock(out _) };
        }
        if (char.IsDigit(c))
        {
          var start = _P;
          while (char.IsDigit(Cur)) _P++;
          if (Cur == '.' && char.IsDigit(At(1)))
          {
            _P++;
            while (char.IsDigit(Cur)) _P++;
            return new ConstExpr { Value = decimal.Parse(_S.Substring(start, _P - start), CultureInfo.InvariantCulture) };
          }
          return new ConstExpr { Value = int.Parse(_S.Substring(start, _P - start), CultureInfo.InvariantCulture) };
        }
        if (c == '[')
        {
          _P++;
          SkipWs();
          var items = new List<Expr>();
          if (Cur == ']') { _P++; return new ListExpr { Items = items }; }
          var first = ParseExpr();
          if (Op("..")) { var to = ParseExpr(); SkipWs(); Expect(']'); return new RangeExpr { From = first, To = to }; }
          items.Add(first);
          while (true)
          {
            SkipWs();
            if (Cur == ',') { _P++; items.Add(ParseExpr()); continue; }
            Expect(']');
            return new ListExpr { Items = items };
          }
        }
        if (Word("true")) return new ConstExpr { Value = true };
        if (Word("false")) return new ConstExpr { Value = false };
        if (Word("null")) return new ConstExpr { Value = null };
        throw new VelocityException($"unexpected '{c}' at position {_P}");
      }
    }

    #endregion

    #region Renderer

    internal class Renderer
    {
      private readonly IContext _Context;
      private readonly TextWriter _Writer;
      private readonly bool _Escape;

      public Renderer(IContext context, TextWriter writer, bool escape = false)
      {
        _Context = context ?? new VelocityContext();
        _Writer = writer;
        _Escape = escape;
      }

      public void Render(List<Node> nodes)
      {
        foreach (var node in nodes)
        {
          switch (node)
          {
            case TextNode t:
              _Writer.Write(t.Text);
              break;
            case RefNode r:
              {
                var v = Eval(r.Ref);
                if (v != null) _Writer.Write(_Escape ? System.Security.SecurityElement.Escape(ToText(v)) : ToText(v));
                else if (!r.Quiet) _Writer.Write(r.Source);
                break;
              }
            case SetNode s:
              // #set stores null when the right side evaluates to null, so #set($a = $missing)
              // clears $a. Velocity leaves the target unchanged in that case.
              Assign(s.Target, Eval(s.Value));
              break;
            case IfNode i:
              {
                var done = false;
                foreach (var b in i.Branches)
                {
                  if (IsTrue(Eval(b.Key))) { Render(b.Value); done = true; break; }
                }
                if (!done && i.Else != null) Render(i.Else);
                break;
              }
            case ForeachNode f:
              {
                var source = Eval(f.Source);
                // A string, or any other non-enumerable non-null value, is looped over once as a
                // single item. Velocity does not loop over such a value and renders the body no
                // times.
                var items = source is IEnumerable e && !(source is string) ? e.Cast<object>().ToList() : (source == null ? new List<object>() : new List<object> { source });
                var oldVar = _Context.Get(f.Var);
                var oldCount = _Context.Get("velocityCount");
                var count = 0;
                foreach (var item in items)
                {
                  _Context.Put(f.Var, item);
                  _Context.Put("velocityCount", ++count);
                  Render(f.Body);
                }
                _Context.Put(f.Var, oldVar);
                _Context.Put("velocityCount", oldCount);
                break;
              }
          }
        }
      }

      private static string ToText(object v)
      {
        return v is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : v.ToString();
      }

      private void Assign(RefExpr target, object value)
      {
        if (target.Steps.Count == 0) { _Context.Put(target.Name, value); return; }
        var owner = Eval(new RefExpr { Name = target.Name, Steps = target.Steps.Take(target.Steps.Count - 1).ToList() });
        var last = target.Steps[target.Steps.Count - 1];
        if (owner == null || last.Name == null) return;
        if (owner is IDictionary d) { d[last.Name] = value; return; }
        var prop = owner.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
          .FirstOrDefault(p => p.CanWrite && string.Equals(p.Name, last.Name, StringComparison.OrdinalIgnoreCase));
        prop?.SetValue(owner, ConvertArg(value, prop.PropertyType, out _));
      }

      private static bool IsTrue(object v)
      {
        if (v == null) return false;
        if (v is bool b) return b;
        return true;
      }

      private object Eval(Expr e)
      {
        switch (e)
        {
          case ConstExpr c: return c.Value;
          case StringExpr s:
            {
              var sw = new StringWriter();
              new Renderer(_Context, sw).Render(s.Parts);
              return sw.ToString();
            }
          case ListExpr l: return l.Items.Select(Eval).ToList();
          case RangeExpr r:
            {
              var from = Convert.ToInt32(Eval(r.From)); var to = Convert.ToInt32(Eval(r.To));
              var list = new List<object>();
              for (var i = from; from <= to ? i <= to : i >= to; i += from <= to ? 1 : -1) list.Add(i);
              return list;
            }
          case UnaryExpr u:
            {
              var v = Eval(u.Operand);
              if (u.Op == "!") return !IsTrue(v);
              return v is int i ? (object)(-i) : -Convert.ToDecimal(v);
            }
          case BinaryExpr b: return EvalBinary(b);
          case RefExpr r: return EvalRef(r);
        }
        return null;
      }

      private object EvalBinary(BinaryExpr b)
      {
        if (b.Op == "&&") return IsTrue(Eval(b.Left)) && IsTrue(Eval(b.Right));
        if (b.Op == "||") return IsTrue(Eval(b.Left)) || IsTrue(Eval(b.Right));
        var l = Eval(b.Left);
        var r = Eval(b.Right);
        switch (b.Op)
        {
          case "==": return AreEqual(l, r);
          case "!=": return !AreEqual(l, r);
          case "<": return Compare(l, r) < 0;
          case ">": return Compare(l, r) > 0;
          case "<=": return Compare(l, r) <= 0;
          case ">=": return Compare(l, r) >= 0;
          case "+":
            if (l is string || r is string) return (l == null ? "" : ToText(l)) + (r == null ? "" : ToText(r));
            return Arith(l, r, (x, y) => x + y, (x, y) => x + y);
          case "-": return Arith(l, r, (x, y) => x - y, (x, y) => x - y);
          case "*": return Arith(l, r, (x, y) => x * y, (x, y) => x * y);
          // Integer division or modulo by zero throws DivideByZeroException, and so does a decimal
          // one. Evaluate passes it out unwrapped because rendering runs outside its try block.
          // Velocity yields null for a division by zero.
          case "/": return Arith(l, r, (x, y) => x / y, (x, y) => x / y);
          case "%": return Arith(l, r, (x, y) => x % y, (x, y) => x % y);
        }
        return null;
      }

      private static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float;

      private static object Arith(object l, object r, Func<long, long, long> integral, Func<decimal, decimal, decimal> dec)
      {
        if (l == null || r == null) return null;
        if ((l is int || l is long || l is short || l is byte) && (r is int || r is long || r is short || r is byte))
        {
          var v = integral(Convert.ToInt64(l), Convert.ToInt64(r));
          return v >= int.MinValue && v <= int.MaxValue ? (object)(int)v : v;
        }
        return dec(Convert.ToDecimal(l, CultureInfo.InvariantCulture), Convert.ToDecimal(r, CultureInfo.InvariantCulture));
      }

      private static bool AreEqual(object l, object r)
      {
        if (l == null || r == null) return l == null && r == null;
        if (IsNumber(l) && IsNumber(r)) return Convert.ToDecimal(l) == Convert.ToDecimal(r);
        if (l.GetType() != r.GetType() && (l is string || r is string)) return ToText(l) == ToText(r);
        return l.Equals(r);
      }

      private static int Compare(object l, object r)
      {
        if (IsNumber(l) && IsNumber(r)) return Convert.ToDecimal(l).CompareTo(Convert.ToDecimal(r));
        if (l is IComparable c && r != null && l.GetType() == r.GetType()) return c.CompareTo(r);
        // Values of different kinds throw VelocityException here and abort the render. This
        // includes a string against a number, or an undefined reference such as $a in $a < 1.
        // Velocity logs the mismatch and treats the comparison as false.
        throw new VelocityException($"cannot compare '{l}' with '{r}'");
      }

      private object EvalRef(RefExpr r)
      {
        var v = _Context.Get(r.Name);
        foreach (var step in r.Steps)
        {
          if (v == null) return null;
          if (step.Index != null) v = GetIndex(v, Eval(step.Index));
          else if (step.Args != null) v = Invoke(v, step.Name, step.Args.Select(Eval).ToArray());
          else v = GetMember(v, step.Name);
        }
        return v;
      }

      private static object GetIndex(object owner, object index)
      {
        if (owner is IList list) { var i = Convert.ToInt32(index); return i >= 0 && i < list.Count ? list[i] : null; }
        if (owner is IDictionary d) return index != null && d.Contains(index) ? d[index] : null;
        if (owner is IEnumerable e && !(owner is string)) return e.Cast<object>().ElementAtOrDefault(Convert.ToInt32(index));
        return null;
      }

      private static object GetMember(object owner, string name)
      {
        if (owner is IDictionary d && d.Contains(name)) return d[name];
        var type = owner.GetType();
        var prop = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
          .Where(p => p.GetIndexParameters().Length == 0)
          .OrderBy(p => p.Name == name ? 0 : 1)
          .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        if (prop != null) return prop.GetValue(owner, null);
        var field = type.GetFields(BindingFlags.Public | BindingFlags.Instance)
          .FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
        if (field != null) return field.GetValue(owner);
        var getter = type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
          .FirstOrDefault(m => m.GetParameters().Length == 0 && string.Equals(m.Name, "get" + name, StringComparison.OrdinalIgnoreCase));
        if (getter != null) return getter.Invoke(owner, null);
        var indexer = type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
          .FirstOrDefault(m => m.Name == "get_Item" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(string));
        return indexer?.Invoke(owner, new object[] { name });
      }

      private static object Invoke(object owner, string name, object[] args)
      {
        var methods = owner.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
          .Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Length && !m.IsGenericMethodDefinition)
          .OrderBy(m => m.Name == name ? 0 : 1);
        foreach (var m in methods)
        {
          var ps = m.GetParameters();
          var converted = new object[args.Length];
          var ok = true;
          for (var i = 0; i < args.Length && ok; i++) converted[i] = ConvertArg(args[i], ps[i].ParameterType, out ok);
          if (!ok) continue;
          try { return m.Invoke(owner, converted); }
          catch (TargetInvocationException ex) { throw new VelocityException($"{owner.GetType().Name}.{name}: {ex.InnerException?.Message}", ex.InnerException); }
        }
        return null;
      }

      private static object ConvertArg(object value, Type type, out bool ok)
      {
        ok = true;
        if (value == null) { ok = !type.IsValueType || Nullable.GetUnderlyingType(type) != null; return null; }
        if (type.IsInstanceOfType(value)) return value;
        var target = Nullable.GetUnderlyingType(type) ?? type;
        try
        {
          if (target.IsEnum) return value is string s ? Enum.Parse(target, s, true) : Enum.ToObject(target, value);
          if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target)) return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
        catch (FormatException) { }
        catch (InvalidCastException) { }
        catch (OverflowException) { }
        ok = false;
        return null;
      }
    }

    #endregion
  }
}
