using System.Reflection;

namespace KReaBusinessLibrary.Helpers;

/// <summary>
/// Version of the program as its windows show it.
/// </summary>
public static class VersionHelper
{
    /// <summary>
    /// "major.minor.build" of <paramref name="assembly"/> (the program by default), or its informational
    /// version when it has one.
    /// </summary>
    public static string GetDisplayVersion(Assembly assembly = null)
    {
        assembly = assembly ?? typeof(VersionHelper).Assembly;
        AssemblyInformationalVersionAttribute informational = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
        if (informational != null && !string.IsNullOrEmpty(informational.InformationalVersion))
            return informational.InformationalVersion;
        Version version = assembly.GetName().Version ?? new Version(0, 0, 0);
        return string.Format("{0}.{1}.{2}", version.Major, version.Minor, Math.Max(version.Build, 0));
    }
}
