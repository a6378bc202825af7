// Stand-in for the maker's USB device: plugs in until standard input closes.
using Stubs.Device;

var seed = StandInDevice.ReadSeed(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "device.json"));
await using var device = StandInDevice.Start(seed);
Console.WriteLine($"Device {seed.Serial} {seed.Version} on {device.Port}; entry in {device.PlugAndPlayFolder}. Close standard input to unplug it.");
while (Console.ReadLine() is not null)
{
}
