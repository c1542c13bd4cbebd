// Stand-in for the NVelocity template engine: only the members ElviZa VelocityWrapper and
// ElviZa.Connectors VelocityConverter call (engine, context, template, runtime constants, exception).
using System;
using System.Collections.Generic;

namespace NVelocity
{
  public interface IContext
  {
    object Put(string key, object value);
    object Get(string key);
    bool ContainsKey(object key);
  }

  /// <summary>
  /// The variables a template sees; names are case-sensitive as in Velocity.
  /// </summary>
  public class VelocityContext : IContext
  {
    private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

    /// <summary>
    /// A null key makes the dictionary throw ArgumentNullException in this stub. Velocity's context
    /// ignores a null key and returns null.
    /// </summary>
    public object Put(string key, object value)
    {
      _Values.TryGetValue(key, out var old);
      _Values[key] = value;
      return old;
    }

    public object Get(string key)
    {
      return key != null && _Values.TryGetValue(key, out var value) ? value : null;
    }

    public bool ContainsKey(object key)
    {
      return key is string k && _Values.ContainsKey(k);
    }
  }

  public class Template
  {
    private readonly App.VelocityEngine _Engine;

    internal Template(App.VelocityEngine engine, string name, string content)
    {
      _Engine = engine;
      Name = name;
      Content = content;
    }

    public string Name { get; }
    internal string Content { get; }

    public void Merge(IContext context, System.IO.TextWriter writer)
    {
      _Engine.Evaluate(context, writer, Name, Content);
    }
  }
}

namespace NVelocity.Exception
{
  public class VelocityException : System.Exception
  {
    public VelocityException(string message) : base(message) { }
    public VelocityException(string message, System.Exception inner) : base(message, inner) { }
  }
}

namespace NVelocity.Runtime
{
  public static class RuntimeConstants
  {
    public const string RESOURCE_LOADER = "resource.loader";
    public const string FILE_RESOURCE_LOADER_PATH = "file.resource.loader.path";
    public const string VM_LIBRARY_CATEGORIES = "velocimacro.library.categories";
  }
}
