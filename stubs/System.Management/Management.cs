// Stand-in for System.Management (WMI, a Windows service): answers each query HotTab makes from
// wmi.ini, the stand-in machine (beside this assembly, or in $HOTTAB_STUBS), read anew per query,
// and logs each query and method call to stubs.log there (or $HOTTAB_STUB_LOG).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementScope
    {
        internal readonly string Path;

        public ManagementScope(string path)
        {
            Path = path;
        }
    }

    public class SelectQuery
    {
        internal readonly string ClassName;

        public SelectQuery(string className)
        {
            ClassName = className;
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ManagementScope scope;
        private readonly SelectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            var found = Machine.Load().Where(o => o.ClassName.Equals(query.ClassName, StringComparison.OrdinalIgnoreCase)).ToList();
            Machine.Log("query " + scope.Path + " " + query.ClassName + " -> " + found.Count + " instance(s)");
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementObject
    {
        internal readonly string ClassName;
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string className)
        {
            ClassName = className;
        }

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }

        public object InvokeMethod(string methodName, object[] args)
        {
            Machine.Log(ClassName + "." + methodName + "(" + string.Join(", ", args) + ")");
            return null;
        }
    }

    internal static class Machine
    {
        private static readonly string Dir = Environment.GetEnvironmentVariable("HOTTAB_STUBS") is string d && d != ""
            ? d : System.IO.Path.GetDirectoryName(typeof(Machine).Assembly.Location);

        internal static List<ManagementObject> Load()
        {
            var list = new List<ManagementObject>();
            string file = System.IO.Path.Combine(Dir, "wmi.ini");
            if (!File.Exists(file))
                return list;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    list.Add(new ManagementObject(line.Substring(1, line.Length - 2)));
                else if (list.Count > 0 && line.Length > 0 && line[0] != ';' && line.Contains("="))
                {
                    string[] key = line.Substring(0, line.IndexOf('=')).Split(':');
                    string value = line.Substring(line.IndexOf('=') + 1);
                    list[list.Count - 1].Properties[key[0]] = key.Length > 1 ? Typed(key[1], value) : value;
                }
            }
            return list;
        }

        private static object Typed(string cimType, string value)
        {
            switch (cimType)
            {
                case "uint8": return byte.Parse(value);
                case "uint8[]": return value.Split(',').Select(byte.Parse).ToArray();
                case "uint16": return ushort.Parse(value);
                case "uint32": return uint.Parse(value);
                default: throw new FormatException("wmi.ini: unknown type " + cimType);
            }
        }

        internal static void Log(string message)
        {
            string log = Environment.GetEnvironmentVariable("HOTTAB_STUB_LOG");
            File.AppendAllText(string.IsNullOrEmpty(log) ? System.IO.Path.Combine(Dir, "stubs.log") : log,
                "System.Management: " + message + "\n");
        }
    }
}
