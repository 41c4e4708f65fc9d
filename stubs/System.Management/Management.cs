// Stand-in for WMI's port list (System.Management), for machines without Windows. It holds only
// what Form1.GetUSBDevices calls. It answers "SELECT * FROM Win32_PnPEntity [WHERE Prop LIKE
// "pattern"]" from the USB serial adapters plugged in here: one file per adapter, of
// "Key=Value" lines (Name, PNPDeviceID, Description), in the folder that the environment
// variable PNP_DEVICES_DIR names. The board stand-in writes such a file while it runs.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>, IDisposable
    {
        readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        static readonly Regex Wql = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s+LIKE\s+""([^""]*)"")?\s*$",
            RegexOptions.IgnoreCase);

        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match m = Wql.Match(query);
            if (!m.Success)
                throw new ArgumentException("Unsupported query: " + query);

            var found = new List<ManagementBaseObject>();
            string folder = Environment.GetEnvironmentVariable("PNP_DEVICES_DIR");
            if (!string.Equals(m.Groups[1].Value, "Win32_PnPEntity", StringComparison.OrdinalIgnoreCase)
                || string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return new ManagementObjectCollection(found);

            Regex like = m.Groups[2].Success ? LikeToRegex(m.Groups[3].Value) : null;
            foreach (string file in Directory.GetFiles(folder))
            {
                var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in File.ReadAllLines(file))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        properties[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
                object value;
                if (like != null && !(properties.TryGetValue(m.Groups[2].Value, out value) && like.IsMatch((string)value)))
                    continue;
                found.Add(new ManagementBaseObject(properties));
            }
            return new ManagementObjectCollection(found);
        }

        // WQL's LIKE: % is any run of characters, _ any one character, compared without case.
        static Regex LikeToRegex(string pattern)
        {
            var sb = new Text.StringBuilder("^");
            foreach (char c in pattern)
                sb.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public void Dispose()
        {
        }
    }
}
