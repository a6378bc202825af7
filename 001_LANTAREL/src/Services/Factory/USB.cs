using System.Management;

namespace LANTAREL.Services.Factory
{
    /// <summary>
    /// Finds the plugged-in USB devices of a vendor and product through WMI.
    /// </summary>
    public class USB
    {
        /// <summary>
        /// The devices as PnP device id (USB\VID_xxxx&amp;PID_yyyy\serial) to name, the name holding
        /// the port.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetDevices(string vid, string pid)
        {
            using var searcher = new ManagementObjectSearcher($"SELECT * FROM Win32_PnPEntity WHERE DeviceID LIKE 'USB\\\\VID_{vid}&PID_{pid}%'");
            using var devices = searcher.Get();

            return [.. devices.Select(device => new KeyValuePair<string, string>((string)device["DeviceID"]!, (string?)device["Name"] ?? string.Empty))];
        }
    }
}
