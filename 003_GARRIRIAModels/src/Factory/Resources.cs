using System.Reflection;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// The device descriptions bundled with the library as embedded resources, found by file name.
/// </summary>
public static class Resources
{
    private static readonly Assembly _assembly = typeof(Resources).Assembly;

    public static bool Exists(string fileName) => _assembly.GetManifestResourceInfo(fileName) is not null;

    public static Stream? Reader(string fileName) => _assembly.GetManifestResourceStream(fileName);
}
