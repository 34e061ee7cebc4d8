// Stand-in for Windows' WMI (System.Management), which machines other than Windows lack. It
// answers only the three classes and the members Form1.MachineInfo uses, read from this machine:
// Win32_Processor from /proc/cpuinfo, Win32_DiskDrive from /sys/block and
// Win32_NetworkAdapterConfiguration from /sys/class/net.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> items = new List<ManagementObject>();
            if (className == "Win32_Processor")
            {
                items.Add(new ManagementObject("ProcessorId", ProcessorId()));
            }
            else if (className == "Win32_DiskDrive")
            {
                foreach (string dir in Directories("/sys/block"))
                {
                    if (File.Exists(Path.Combine(dir, "device/model")))
                    {
                        items.Add(new ManagementObject("Model", Read(dir, "device/model")));
                    }
                }
            }
            else if (className == "Win32_NetworkAdapterConfiguration")
            {
                foreach (string dir in Directories("/sys/class/net"))
                {
                    items.Add(new ManagementObject("MacAddress", Read(dir, "address").ToUpperInvariant(),
                        "IPEnabled", Read(dir, "operstate") == "up"));
                }
            }
            else
            {
                // An unknown class throws NotSupportedException in this stub, where WMI throws a
                // ManagementException for an invalid class.
                throw new NotSupportedException("WMI stand-in: no class " + className);
            }
            return new ManagementObjectCollection(items);
        }

        /// <summary>
        /// The processor signature (stepping, model and family as CPUID packs them) in hex, or ""
        /// where /proc/cpuinfo does not give them.
        /// </summary>
        private static string ProcessorId()
        {
            Dictionary<string, int> cpu = new Dictionary<string, int>();
            if (File.Exists("/proc/cpuinfo"))
            {
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    if (line.Trim() == "") break;
                    string[] pair = line.Split(':');
                    int value;
                    if (pair.Length == 2 && int.TryParse(pair[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                    {
                        cpu[pair[0].Trim()] = value;
                    }
                }
            }
            if (!cpu.ContainsKey("cpu family") || !cpu.ContainsKey("model") || !cpu.ContainsKey("stepping"))
            {
                return "";
            }
            int family = cpu["cpu family"];
            int model = cpu["model"];
            int signature = cpu["stepping"] | (model & 0xF) << 4 | Math.Min(family, 15) << 8
                | (model >> 4) << 16 | Math.Max(family - 15, 0) << 20;
            return signature.ToString("X8");
        }

        private static string[] Directories(string root)
        {
            if (!Directory.Exists(root)) return new string[0];
            string[] dirs = Directory.GetDirectories(root);
            Array.Sort(dirs, StringComparer.Ordinal);
            return dirs;
        }

        private static string Read(string dir, string file)
        {
            string path = Path.Combine(dir, file);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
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

    public class ManagementObject : IDisposable
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        internal ManagementObject(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                properties.Add((string)namesAndValues[i], namesAndValues[i + 1]);
            }
        }

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName].Value; }
        }

        /// <summary>
        /// Does nothing in this stub, unlike the library's ManagementObject, which releases its WMI
        /// object.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>();

        internal void Add(string name, object value)
        {
            items[name] = new PropertyData(value);
        }

        public PropertyData this[string propertyName]
        {
            // A missing name throws KeyNotFoundException in this stub, where the library throws a
            // ManagementException with the not-found code.
            get { return items[propertyName]; }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
