// Stand-in for System.Management (WMI; Mono's throws NotImplementedException): the members the
// program calls, answering its queries ("SELECT Prop FROM Class") from this machine:
// Win32_ComputerSystemProduct.UUID from /sys/class/dmi/id/product_uuid (else /etc/machine-id), Win32_Processor.ProcessorId
// from /proc/cpuinfo, Win32_PhysicalMedia.SerialNumber from the disks' serials under /sys/block.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    public class ManagementScope
    {
        public ManagementScope(string path) : this(path, null)
        {
        }

        /// <summary>
        /// The options are ignored in this stub, unlike WMI, which uses them when it connects.
        /// </summary>
        public ManagementScope(string path, ConnectionOptions options)
        {
            Path = path;
        }

        public string Path { get; private set; }

        /// <summary>
        /// This does nothing here, unlike WMI, which connects to the scope's namespace and throws
        /// if it cannot.
        /// </summary>
        public void Connect()
        {
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string property, object value)
        {
            properties[property] = value;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(string queryString) : this(new ManagementScope(@"\\.\root\CIMV2"), new ObjectQuery(queryString))
        {
        }

        /// <summary>
        /// The scope is ignored: every query is answered from this machine, whatever namespace was
        /// named.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(query.QueryString, @"SELECT\s+(\w+)\s+FROM\s+(\w+)", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new ManagementException("Invalid query");
            }
            string property = m.Groups[1].Value;
            List<ManagementObject> items = new List<ManagementObject>();
            foreach (string value in Answer(m.Groups[2].Value, property))
            {
                items.Add(new ManagementObject(property, value));
            }
            return new ManagementObjectCollection(items);
        }

        private static IEnumerable<string> Answer(string wmiClass, string property)
        {
            switch ((wmiClass + "." + property).ToUpperInvariant())
            {
                case "WIN32_COMPUTERSYSTEMPRODUCT.UUID":
                    string uuid = File.Exists("/sys/class/dmi/id/product_uuid") ? "/sys/class/dmi/id/product_uuid" : "/etc/machine-id";
                    yield return File.ReadAllText(uuid).Trim().ToUpperInvariant();
                    break;
                case "WIN32_PROCESSOR.PROCESSORID":
                    // The CPUID signature (family, model, stepping) of the first processor, as hex.
                    string info = File.ReadAllText("/proc/cpuinfo");
                    int family = int.Parse(Regex.Match(info, @"cpu family\s*:\s*(\d+)").Groups[1].Value);
                    int model = int.Parse(Regex.Match(info, @"model\s*:\s*(\d+)").Groups[1].Value);
                    int stepping = int.Parse(Regex.Match(info, @"stepping\s*:\s*(\d+)").Groups[1].Value);
                    yield return (family * 0x100 + model * 0x10 + stepping).ToString("X16");
                    break;
                case "WIN32_PHYSICALMEDIA.SERIALNUMBER":
                    foreach (string dir in Directory.GetDirectories("/sys/block"))
                    {
                        string serial = Path.Combine(dir, "device", "serial");
                        if (File.Exists(serial))
                        {
                            yield return File.ReadAllText(serial).Trim();
                        }
                    }
                    break;
                default:
                    throw new ManagementException("Not found");
            }
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
