using System.IO.Ports;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Settings;

namespace LANTAREL.Services.Factory
{
    /// <summary>
    /// The serial-port transport: the device's port is opened, every byte received goes into
    /// Output, and Input writes to the port. DTR and RTS stay at the port's defaults.
    /// </summary>
    public class SerialPortSupplier(ISettingsService settingsService, ILogger<SerialPortSupplier> logger)
        : SupplierModel(settingsService, logger, ISupplier.Types.SerialPort)
    {
        private SerialPort? _port;

        public override void Open(DeviceModel device)
        {
            Port = device.Port;
            _port = new SerialPort(device.Port, 115200);
            _port.DataReceived += OnDataReceived;
            _port.Open();
            IsConnected = true;
        }

        public override void Input(byte[] input)
        {
            if (SettingsService.Debug.HasFlag(ISettingsService.DebugFlags.VerboseSerial))
            {
                Logger.LogDebug("{Port} -> {Bytes}", Port, Convert.ToHexString(input));
            }
            _port!.Write(input, 0, input.Length);
        }

        public override void Close()
        {
            IsConnected = false;
            if (_port is not null)
            {
                _port.DataReceived -= OnDataReceived;
                _port.Dispose();
                _port = null;
            }
        }

        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var port = (SerialPort)sender;
            byte[] buffer;
            int read;
            try
            {
                buffer = new byte[port.BytesToRead];
                read = port.Read(buffer, 0, buffer.Length);
            }
            catch (InvalidOperationException)
            {
                // The port was closed while this event was on its way; its bytes go with it.
                return;
            }
            if (SettingsService.Debug.HasFlag(ISettingsService.DebugFlags.VerboseSerial))
            {
                Logger.LogDebug("{Port} <- {Bytes}", Port, Convert.ToHexString(buffer, 0, read));
            }
            for (var i = 0; i < read; i++)
            {
                Output.Enqueue(buffer[i]);
            }
        }
    }
}
