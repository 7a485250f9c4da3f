using System;
using System.IO;
using System.Reflection;
using Xunit;

// Forms are driven on one thread, and some tests change the current folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Reaches the forms' private controls and handlers, as their events would.</summary>
static class Priv
{
    const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

    public static void Set(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);

    public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);
}

/// <summary>Runs a test in a new folder holding Campaign/ and Workshop/, as the program's own folder does.</summary>
public abstract class InFolder : IDisposable
{
    readonly string before = Directory.GetCurrentDirectory();
    protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    protected InFolder()
    {
        Directory.CreateDirectory(Path.Combine(Folder, "Campaign"));
        Directory.CreateDirectory(Path.Combine(Folder, "Workshop"));
        Directory.SetCurrentDirectory(Folder);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(before);
        Directory.Delete(Folder, true);
    }
}
