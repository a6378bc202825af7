// Stand-in for System.Management (WMI; the served package throws PlatformNotSupportedException on
// Linux): the Win32_PnPEntity query and the Win32_DeviceChangeEvent watcher, answered from a
// plug-and-play folder. Each device keeps one file there with the lines "DeviceID=..." and
// "Name=..."; a file appearing is an arrival (EventType 2), a file vanishing a removal (3).
using System.Collections;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException(string message) : Exception(message);

    public class ManagementBaseObject(IReadOnlyDictionary<string, string> properties)
    {
        /// <summary>
        /// A property the entry lacks gives null here, unlike WMI, which throws
        /// ManagementException; every value is the entry's text, never a typed value.
        /// </summary>
        public object? this[string propertyName] => properties.TryGetValue(propertyName, out var value) ? value : null;
    }

    public class ManagementObject(IReadOnlyDictionary<string, string> properties) : ManagementBaseObject(properties);

    public class ManagementObjectCollection(IReadOnlyList<ManagementBaseObject> objects) : IEnumerable<ManagementBaseObject>, IDisposable
    {
        public int Count => objects.Count;
        public IEnumerator<ManagementBaseObject> GetEnumerator() => objects.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    /// <summary>
    /// Answers "SELECT * FROM Win32_PnPEntity [WHERE property LIKE 'pattern']", % matching any text.
    /// </summary>
    public class ManagementObjectSearcher(string queryString) : IDisposable
    {
        /// <summary>
        /// The folder the stand-in devices announce themselves in: BRIVEVIK_PNP_DIR, else a folder
        /// under the temp folder.
        /// </summary>
        public static string PlugAndPlayFolder
            => Environment.GetEnvironmentVariable("BRIVEVIK_PNP_DIR") is { Length: > 0 } folder ? folder : Path.Combine(Path.GetTempPath(), "brivevik-pnp");

        public ManagementObjectCollection Get()
        {
            // Only a Win32_PnPEntity query with at most one LIKE condition is understood; any
            // other WQL, even a query WMI would answer, throws ManagementException here.
            var query = Regex.Match(queryString, @"^\s*SELECT\s+\*\s+FROM\s+Win32_PnPEntity(\s+WHERE\s+(\w+)\s+LIKE\s+'([^']*)')?\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
            {
                throw new ManagementException("Invalid query " + queryString);
            }

            var pattern = query.Groups[1].Success
                ? new Regex("^" + Regex.Escape(query.Groups[3].Value.Replace(@"\\", @"\")).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase)
                : null;
            var devices = new List<ManagementBaseObject>();
            if (Directory.Exists(PlugAndPlayFolder))
            {
                foreach (var file in Directory.GetFiles(PlugAndPlayFolder))
                {
                    var properties = ReadEntry(file);
                    if (pattern is null || (properties.TryGetValue(query.Groups[2].Value, out var value) && pattern.IsMatch(value)))
                    {
                        devices.Add(new ManagementObject(properties));
                    }
                }
            }
            return new ManagementObjectCollection(devices);
        }

        private static Dictionary<string, string> ReadEntry(string file)
        {
            try
            {
                return File.ReadAllLines(file).Select(line => line.Split('=', 2)).Where(pair => pair.Length == 2)
                    .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim(), StringComparer.OrdinalIgnoreCase);
            }
            catch (IOException)
            {
                // An entry being written or removed right now is not there yet.
                return [];
            }
        }

        public void Dispose() { }
    }

    public class EventQuery(string queryString)
    {
        public string QueryString { get; } = queryString;
    }

    public class WqlEventQuery(string queryString) : EventQuery(queryString);

    public class EventArrivedEventArgs(ManagementBaseObject newEvent) : EventArgs
    {
        public ManagementBaseObject NewEvent { get; } = newEvent;
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    /// <summary>
    /// Watches "SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 2|3" on the plug-and-play
    /// folder.
    /// </summary>
    public class ManagementEventWatcher(EventQuery query) : IDisposable
    {
        private FileSystemWatcher? _watcher;

        public event EventArrivedEventHandler? EventArrived;

        public void Start()
        {
            var match = Regex.Match(query.QueryString, @"^\s*SELECT\s+\*\s+FROM\s+Win32_DeviceChangeEvent\s+WHERE\s+EventType\s*=\s*([23])\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new ManagementException("Invalid query " + query.QueryString);
            }

            Directory.CreateDirectory(ManagementObjectSearcher.PlugAndPlayFolder);
            _watcher = new FileSystemWatcher(ManagementObjectSearcher.PlugAndPlayFolder);
            var eventType = match.Groups[1].Value;
            if (eventType == "2")
            {
                _watcher.Created += (_, _) => Raise(eventType);
            }
            else
            {
                _watcher.Deleted += (_, _) => Raise(eventType);
            }
            _watcher.EnableRaisingEvents = true;
        }

        public void Stop()
        {
            _watcher?.Dispose();
            _watcher = null;
        }

        /// <summary>
        /// EventType arrives as the string "2" or "3" here, where WMI gives an unsigned 16-bit
        /// number.
        /// </summary>
        private void Raise(string eventType)
            => EventArrived?.Invoke(this, new EventArrivedEventArgs(new ManagementBaseObject(new Dictionary<string, string> { ["EventType"] = eventType })));

        public void Dispose() => Stop();
    }
}
