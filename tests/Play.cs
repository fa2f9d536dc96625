/*
 * A game as a player starts it: a fresh process's statics, its own saved settings file, the host's
 * commands, and what the screen and the log show. Tests run one at a time (the game keeps its
 * state in statics).
 */
using System.Reflection;
using System.Text;
using UnityEngine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

sealed class Play : IDisposable
{
    readonly string prefsFile = Path.GetTempFileName();
    readonly StringWriter screen = new StringWriter();
    readonly StringWriter log = new StringWriter();
    readonly TextWriter oldError = Console.Error;
    readonly Host host;

    /// <summary>Starts the game in SCENE with these saved values, as if kept from earlier runs.</summary>
    public Play(string scene = "menu", params (string key, int value)[] saved) : this(new System.Random(), scene, saved) { }

    /// <summary>Starts the game in SCENE with these dice and saved values.</summary>
    public Play(System.Random dice, string scene, params (string key, int value)[] saved)
    {
        File.WriteAllLines(prefsFile, saved.Select(s => s.key + "=" + s.value));
        FreshStatics();
        UnityEngine.Random.source = dice;
        Console.SetError(log);
        host = new Host(prefsFile, screen);
        Assert.True(host.Start(scene));
    }

    // The statics of the game's own classes as a new process has them, taken before any test plays.
    static readonly List<(FieldInfo field, object value)> initial = typeof(gameplay).Assembly.GetTypes()
        .Where(t => t.Namespace == null && !t.Name.StartsWith("<"))
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, Copy(f.GetValue(null))))
        .ToList();

    static object Copy(object value) => value is Array array ? array.Clone() : value;

    static void FreshStatics()
    {
        foreach (var (field, value) in initial) field.SetValue(null, Copy(value));
    }

    /// <summary>Saved progress in which levels 1 to N are open.</summary>
    public static (string, int)[] Open(int levels) =>
        new[] { ("levelcount", 40) }.Concat(Enumerable.Range(0, 40).Select(i => ($"levelcount[{i}]", i < levels ? 1 : 0))).ToArray();

    /// <summary>Starts the game with levels 1 to N open and picks level N from the menu's level panel.</summary>
    public static Play Level(int level, params (string, int)[] saved)
    {
        var play = new Play("menu", Open(level).Concat(saved).ToArray());
        play.Do("button menuscript home2", "button levelbgg levelclick " + level);
        Assert.Equal("scene " + (level == 1 ? "leveltwo" : "leveltwo" + level), play.Screen[0]);
        return play;
    }

    /// <summary>Plays the commands; returns what they printed.</summary>
    public string Do(params string[] commands)
    {
        screen.GetStringBuilder().Clear();
        foreach (var command in commands) host.Execute(command);
        return screen.ToString();
    }

    /// <summary>The active objects' lines of the screen, trimmed.</summary>
    public string[] Screen => Do("show").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();

    public bool Shows(string name) => Screen.Any(l => l == name || l.StartsWith(name + "  "));

    /// <summary>The screen line of the first active object so named, or null.</summary>
    public string Line(string name) => Screen.FirstOrDefault(l => l == name || l.StartsWith(name + "  "));

    /// <summary>How many active objects have this name.</summary>
    public int Count(string name) => Screen.Count(l => l == name || l.StartsWith(name + "  "));

    public string Log => log.ToString();

    public bool Quit => host.Quit;

    /// <summary>The saved values after the game closes, as the next run reads them.</summary>
    public Dictionary<string, int> Saved()
    {
        host.Close();
        return File.ReadAllLines(prefsFile).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
    }

    public void Dispose()
    {
        Console.SetError(oldError);
        File.Delete(prefsFile);
    }
}
