// Stand-in device plumbing: the serial line a USB CDC device would give, as a Linux
// pseudo-terminal. The program opens the terminal's path like any serial port.
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Stubs.Device;

public sealed partial class PseudoTerminal : IDisposable
{
    private const int O_RDWR = 2;
    private const int O_NOCTTY = 0x100;

    [LibraryImport("libc", SetLastError = true)]
    private static partial int posix_openpt(int flags);

    [LibraryImport("libc", SetLastError = true)]
    private static partial int grantpt(int fd);

    [LibraryImport("libc", SetLastError = true)]
    private static partial int unlockpt(int fd);

    [LibraryImport("libc", SetLastError = true)]
    private static partial IntPtr ptsname(int fd);

    private readonly SafeFileHandle _master;
    private readonly FileStream _slave;

    public PseudoTerminal()
    {
        var fd = posix_openpt(O_RDWR | O_NOCTTY);
        if (fd < 0 || grantpt(fd) != 0 || unlockpt(fd) != 0)
        {
            throw new IOException($"No pseudo-terminal: errno {Marshal.GetLastPInvokeError()}");
        }

        _master = new SafeFileHandle(fd, ownsHandle: true);
        Path = Marshal.PtrToStringAnsi(ptsname(fd))!;
        Stream = new FileStream(_master, FileAccess.ReadWrite, 1);

        // The device keeps its own end open, so the line stays up while the program closes and
        // reopens the port, and it puts the line into raw mode, as a serial line is.
        _slave = new FileStream(Path, FileMode.Open, FileAccess.ReadWrite);
        Process.Start(new ProcessStartInfo("stty", ["-F", Path, "raw", "-echo"]) { UseShellExecute = false })!.WaitForExit();
    }

    /// <summary>
    /// The path the program opens, e.g. /dev/pts/3.
    /// </summary>
    public string Path { get; }

    /// <summary>
    /// The device's end of the line.
    /// </summary>
    public FileStream Stream { get; }

    public void Dispose()
    {
        Stream.Dispose();
        _slave.Dispose();
    }
}
