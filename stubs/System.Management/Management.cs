/*
 * Stand-in for WMI (System.Management), which is a Windows service: only the members that
 * Security.CollectActivationData calls. It answers from this machine's own data (host name, DMI
 * files, else the kernel's architecture for the model, /proc/cpuinfo); a property it can't read,
 * such as ProcessorId, throws, as on a machine whose WMI lacks it.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal Dictionary<string, string> Properties = new Dictionary<string, string>();

        public object GetPropertyValue(string propertyName)
        {
            string value;
            // A property whose value is null throws InvalidOperationException here, whereas WMI
            // gives null for it and throws ManagementException only for a name the class lacks.
            if (!Properties.TryGetValue(propertyName, out value) || value == null)
                throw new InvalidOperationException("Свойство " + propertyName + " не прочитано");
            // Every value comes back as a string here, unlike WMI, which gives typed values, such
            // as a UInt32 for the processor's NumberOfCores.
            return value;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            switch (className)
            {
                case "Win32_ComputerSystem":
                    return new ManagementObjectCollection(Instance(new Dictionary<string, string>
                    {
                        ["Name"] = Environment.MachineName,
                        ["Model"] = ReadLine("/sys/class/dmi/id/product_name") ?? ReadLine("/proc/sys/kernel/arch")
                    }));
                case "Win32_BaseBoard":
                    return new ManagementObjectCollection(Instance(new Dictionary<string, string> { ["SerialNumber"] = ReadLine("/sys/class/dmi/id/board_serial") }));
                case "Win32_Processor":
                    // One instance a physical processor, from its first block in /proc/cpuinfo.
                    return new ManagementObjectCollection(CpuInfoBlocks().GroupBy(cpu => Value(cpu, "physical id")).Select(g => Instance(new Dictionary<string, string>
                    {
                        ["Caption"] = Value(g.First(), "model name"),
                        ["NumberOfCores"] = Value(g.First(), "cpu cores"),
                        ["Family"] = Value(g.First(), "cpu family")
                    })).ToArray());
                default:
                    throw new ArgumentException("Класс " + className + " не поддерживается");
            }
        }

        private static ManagementObject Instance(Dictionary<string, string> properties)
        {
            return new ManagementObject { Properties = properties };
        }

        private static string ReadLine(string path)
        {
            try
            {
                string line = File.ReadAllText(path).Trim();
                return line.Length > 0 ? line : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static IEnumerable<Dictionary<string, string>> CpuInfoBlocks()
        {
            string text = File.Exists("/proc/cpuinfo") ? File.ReadAllText("/proc/cpuinfo") : "";
            return text.Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries).Select(block => block.Split('\n')
                .Where(line => line.Contains(':'))
                .GroupBy(line => line.Substring(0, line.IndexOf(':')).Trim())
                .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf(':') + 1).Trim()));
        }

        private static string Value(Dictionary<string, string> block, string name)
        {
            string value;
            return block.TryGetValue(name, out value) ? value : null;
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly ManagementBaseObject[] items;

        internal ManagementObjectCollection(params ManagementBaseObject[] items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly ManagementBaseObject[] items;
            private int index = -1;

            internal ManagementObjectEnumerator(ManagementBaseObject[] items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current => items[index];

            object IEnumerator.Current => Current;

            public bool MoveNext()
            {
                return ++index < items.Length;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose()
            {
            }
        }
    }
}
