/*
 * The start: dotnet run --project host [SCENE] [--prefs FILE] opens the game in SCENE ("menu" if
 * none) and plays the commands typed on standard input (see Host). The saved settings and progress
 * are kept in FILE (playerprefs.txt in the current folder if none), as a device keeps them.
 */
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        string scene = "menu", prefs = "playerprefs.txt";
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--prefs" && i + 1 < args.Length) prefs = args[++i];
            else scene = args[i];
        }
        var host = new Host(prefs, Console.Out);
        if (!host.Start(scene))
        {
            Console.Error.WriteLine("no scene named " + scene);
            return 1;
        }
        string line;
        while (!host.Quit && (line = Console.ReadLine()) != null) host.Execute(line);
        host.Close();
        return 0;
    }
}
