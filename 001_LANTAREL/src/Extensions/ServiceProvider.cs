namespace LANTAREL.Extensions;

/// <summary>
/// Resolves services from the running app's container.
/// </summary>
public static class ServiceProvider
{
    public static T GetService<T>() => IPlatformApplication.Current!.Services.GetService<T>()!;
}
