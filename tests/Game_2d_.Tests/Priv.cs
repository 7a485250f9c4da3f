using System;
using System.Collections.Generic;
using System.Linq;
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

    /// <summary>Runs a click handler that ends in a message box, closing the box once it shows.</summary>
    public static void Dismissed(object o, string handler)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                if (f.Modal) { timer.Stop(); f.Close(); return; }
        };
        timer.Start();
        Call(o, handler, null, null);
        timer.Dispose();
    }

    public static T Open<T>() where T : System.Windows.Forms.Form =>
        System.Windows.Forms.Application.OpenForms.OfType<T>().Last(f => f.Visible);
}

/// <summary>Level files in the game's format: 27 columns of 16 cells, column by column, then time and name pairs.</summary>
static class Level
{
    /// <summary>Land along the bottom row and the start cell, as a new map in the editor has on its left.</summary>
    public static string[,] Ground(params (int x, int y, string cell)[] cells)
    {
        var map = new string[27, 16];
        for (int i = 0; i < 27; i++)
            for (int j = 0; j < 16; j++)
                map[i, j] = j == 15 ? "land" : "Null";
        map[1, 14] = "char";
        foreach (var c in cells)
            map[c.x, c.y] = c.cell;
        return map;
    }

    public static void Write(string path, string[,] map, params string[] scores)
    {
        var lines = new List<string>();
        for (int i = 0; i < 27; i++)
            for (int j = 0; j < 16; j++)
                lines.Add(map[i, j]);
        File.WriteAllLines(path, lines.Concat(scores));
    }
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
        foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
            form.Dispose();
        Directory.SetCurrentDirectory(before);
        Directory.Delete(Folder, true);
    }
}
