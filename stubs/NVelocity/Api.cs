// Stand-in for NVelocity (replaces the NVelocity template engine): the public classes the code generator calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NVelocity.Context
{
    public interface IContext
    {
        object Put(string key, object value);
        object Get(string key);
        bool ContainsKey(object key);
        object Remove(object key);
        object[] Keys { get; }
    }
}

namespace NVelocity
{
    using NVelocity.Context;

    /// <summary>Holds the named values a template reads.</summary>
    public class VelocityContext : IContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);
        private readonly IContext inner;

        public VelocityContext() { }

        public VelocityContext(IContext innerContext) { inner = innerContext; }

        public object Put(string key, object value)
        {
            object old;
            values.TryGetValue(key, out old);
            values[key] = value;
            return old;
        }

        public object Get(string key)
        {
            object value;
            if (values.TryGetValue(key, out value)) return value;
            return inner == null ? null : inner.Get(key);
        }

        public bool ContainsKey(object key)
        {
            return values.ContainsKey((string)key) || (inner != null && inner.ContainsKey(key));
        }

        public object Remove(object key)
        {
            object old;
            if (values.TryGetValue((string)key, out old)) values.Remove((string)key);
            return old;
        }

        public object[] Keys
        {
            get { return new List<string>(values.Keys).ToArray(); }
        }
    }

    /// <summary>A parsed template; Merge renders it with a context.</summary>
    public class Template
    {
        private readonly Runtime.Parser.Node root;

        public string Name { get; private set; }

        internal Template(string name, string text)
        {
            Name = name;
            root = new Runtime.Parser.TemplateParser(name, text).Parse();
        }

        public void Merge(IContext context, TextWriter writer)
        {
            new Runtime.Parser.Renderer(context, writer).Render(root);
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

    public class ResourceNotFoundException : VelocityException
    {
        public ResourceNotFoundException(string message) : base(message) { }
    }

    public class ParseErrorException : VelocityException
    {
        public ParseErrorException(string message) : base(message) { }
    }

    public class MethodInvocationException : VelocityException
    {
        public MethodInvocationException(string message, System.Exception inner) : base(message, inner) { }
    }
}

namespace NVelocity.Runtime
{
    public static class RuntimeConstants
    {
        public const string RESOURCE_LOADER = "resource.loader";
        public const string FILE_RESOURCE_LOADER_PATH = "file.resource.loader.path";
        public const string FILE_RESOURCE_LOADER_CACHE = "file.resource.loader.cache";
        public const string VM_LIBRARY_AUTORELOAD = "velocimacro.library.autoreload";
        public const string INPUT_ENCODING = "input.encoding";
        public const string OUTPUT_ENCODING = "output.encoding";
    }
}

namespace NVelocity.App
{
    using NVelocity.Exception;
    using NVelocity.Runtime;

    /// <summary>An engine instance: finds template files under its file.resource.loader.path.</summary>
    public class VelocityEngine
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public void SetProperty(string key, object value)
        {
            properties[key] = value;
        }

        public object GetProperty(string key)
        {
            object value;
            return properties.TryGetValue(key, out value) ? value : null;
        }

        public void Init() { }

        public Template GetTemplate(string name)
        {
            return GetTemplate(name, "UTF-8");
        }

        public Template GetTemplate(string name, string encoding)
        {
            string path = Resolve(name);
            if (path == null)
            {
                throw new ResourceNotFoundException("Unable to find resource '" + name + "'");
            }
            string text = File.ReadAllText(path, Encoding.GetEncoding(encoding));
            return new Template(name, text);
        }

        private string Resolve(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string relative = name.Replace('\\', Path.DirectorySeparatorChar);
            if (Path.IsPathRooted(relative))
            {
                return File.Exists(relative) ? relative : null;
            }
            string basePath = GetProperty(RuntimeConstants.FILE_RESOURCE_LOADER_PATH) as string;
            foreach (string dir in (basePath ?? ".").Split(','))
            {
                string candidate = Path.Combine(dir.Trim(), relative);
                if (File.Exists(candidate)) return candidate;
            }
            return null;
        }
    }

    /// <summary>The shared engine, with the file loader on the current directory.</summary>
    public static class Velocity
    {
        private static readonly VelocityEngine engine = new VelocityEngine();

        public static void Init() { engine.Init(); }

        public static void SetProperty(string key, object value) { engine.SetProperty(key, value); }

        public static Template GetTemplate(string name) { return engine.GetTemplate(name); }

        public static Template GetTemplate(string name, string encoding) { return engine.GetTemplate(name, encoding); }
    }
}
