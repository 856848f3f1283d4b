// Stand-in for WMI (System.Management), which is not on this machine: Mono's own throws
// NotImplementedException. A query reads the class named after FROM, in the namespace that the
// scope names after its host (\\HOST\root\SecurityCenter2), from the registry: HKLM
// SOFTWARE\Microsoft\Wbem\<namespace>\<class> holds one subkey an instance, its values the
// instance's properties.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace System.Management
{
    public class ManagementObjectSearcher : ComponentModel.Component
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            string path = scope.TrimStart('\\');
            path = path.Substring(path.IndexOf('\\') + 1);
            // Only the class after FROM is used; any WHERE clause or property list is ignored,
            // unlike WMI, which filters instances and properties by them.
            string className = Regex.Match(query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            var objects = new List<ManagementObject>();
            using (RegistryKey classKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Wbem\" + path + @"\" + className))
            {
                foreach (string instance in classKey == null ? new string[0] : classKey.GetSubKeyNames())
                {
                    using (RegistryKey instanceKey = classKey.OpenSubKey(instance))
                    {
                        var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        foreach (string name in instanceKey.GetValueNames())
                            properties[name] = instanceKey.GetValue(name);
                        objects.Add(new ManagementObject(properties));
                    }
                }
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            // A property the instance lacks throws KeyNotFoundException here, where
            // System.Management throws ManagementException.
            get { return properties[propertyName]; }
        }
    }

    /// <summary>
    /// Unlike System.Management's, this collection is not IDisposable.
    /// </summary>
    public class ManagementObjectCollection
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count
        {
            get { return objects.Count; }
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects.GetEnumerator());
        }

        public class ManagementObjectEnumerator : IDisposable
        {
            private List<ManagementObject>.Enumerator objects;

            internal ManagementObjectEnumerator(List<ManagementObject>.Enumerator objects)
            {
                this.objects = objects;
            }

            public ManagementObject Current
            {
                get { return objects.Current; }
            }

            public bool MoveNext()
            {
                return objects.MoveNext();
            }

            public void Dispose()
            {
                objects.Dispose();
            }
        }
    }
}

namespace System.Management.Instrumentation
{
}
