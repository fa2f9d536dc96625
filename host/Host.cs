/*
 * The engine's part that a device and a player would play: it opens a scene, runs frames of 0.1 s
 * and turns typed lines into the player's input. A name means the first active object so named;
 * a name with spaces goes in double quotes.
 *   click NAME                 press and release on NAME (OnMouseDown, a frame, OnMouseUp)
 *   hover NAME                 the pointer passes over NAME (OnMouseEnter, OnMouseOver, a frame, OnMouseExit)
 *   drag NAME TARGET           press NAME, a frame, drag it to TARGET, a frame, over TARGET and hold
 *                              it there for some frames (triggers where both carry a Collider2D),
 *                              release, leave TARGET
 *   button NAME METHOD [INT]   a UI button: METHOD on NAME's scripts, then a frame
 *   key escape                 the back key down for a frame, then up for a frame
 *   wait SECONDS               frames of 0.1 s
 *   show                       the active objects with their Text, sprite, colour, Animator flags,
 *                              scale and sound
 *   quit                       ends the program
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
    const int HeldFrames = 3;
    readonly TextWriter output;

    public Host(string prefsFile, TextWriter output)
    {
        this.output = output;
        Engine.Reset();
        PlayerPrefs.Open(prefsFile);
        Engine.sceneBuilder = Scenes.Build;
    }

    public bool Quit => Engine.quit;

    /// <summary>Opens the scene; false if there is no such scene.</summary>
    public bool Start(string scene) => Engine.LoadScene(scene);

    /// <summary>Keeps the settings and progress, as the device does when the game closes.</summary>
    public void Close() => PlayerPrefs.Save();

    public void Wait(float seconds)
    {
        int frames = (int)Math.Round(seconds / Engine.frameLength);
        for (int i = 0; i < frames && !Quit; i++) Engine.Frame();
    }

    public void Execute(string line)
    {
        var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
        if (words.Count == 0 || words[0].StartsWith("#")) return;
        try
        {
            Run(words[0], words.Skip(1).ToList());
        }
        catch (ArgumentException e)
        {
            output.WriteLine(e.Message);
        }
    }

    void Run(string command, List<string> args)
    {
        switch (command)
        {
            case "click" when args.Count == 1:
                var pressed = Find(args[0]);
                Press(pressed);
                Engine.Frame();
                Release(pressed);
                break;
            case "hover" when args.Count == 1:
                var over = Find(args[0]);
                Point(over);
                Engine.Send(over, "OnMouseEnter");
                Engine.Send(over, "OnMouseOver");
                Engine.Frame();
                if (over != null) Engine.Send(over, "OnMouseExit");
                break;
            case "drag" when args.Count == 2:
                Drag(Find(args[0]), Find(args[1]));
                break;
            case "button" when args.Count == 2 || args.Count == 3:
                var target = Find(args[0]);
                if (args.Count == 3) Engine.Send(target, args[1], int.Parse(args[2], CultureInfo.InvariantCulture));
                else Engine.Send(target, args[1]);
                Engine.Frame();
                break;
            case "key" when args.Count == 1 && args[0] == "escape":
                Input.SetKey(KeyCode.Escape, true);
                Engine.Frame();
                Input.SetKey(KeyCode.Escape, false);
                Engine.Frame();
                break;
            case "wait" when args.Count == 1 && float.TryParse(args[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                Wait(seconds);
                break;
            case "show" when args.Count == 0:
                Show();
                break;
            case "quit":
                Engine.quit = true;
                break;
            default:
                throw new ArgumentException("unknown command: " + command + " " + string.Join(" ", args));
        }
    }

    static GameObject Find(string name) => GameObject.Find(name) ?? throw new ArgumentException("no active object named " + name);

    static void Point(GameObject go) => Input.mousePosition = go.transform.position;

    static void Press(GameObject go)
    {
        Point(go);
        Engine.Send(go, "OnMouseDown");
    }

    static void Release(GameObject go)
    {
        if (go != null) Engine.Send(go, "OnMouseUp");
    }

    void Drag(GameObject held, GameObject target)
    {
        Press(held);
        Engine.Frame();
        if (held == null || target == null) return;
        Point(target);
        Engine.Send(held, "OnMouseDrag");
        Engine.Frame();
        if (held == null || target == null) return;
        Engine.Send(target, "OnMouseEnter");
        var heldCollider = held.GetComponent<Collider2D>();
        var targetCollider = target.GetComponent<Collider2D>();
        if (heldCollider != null && targetCollider != null)
        {
            Engine.Send(held, "OnTriggerEnter2D", targetCollider);
            Engine.Send(target, "OnTriggerEnter2D", heldCollider);
        }
        for (int i = 0; i < HeldFrames; i++)
        {
            if (held != null) Engine.Send(held, "OnMouseDrag");
            if (target != null) Engine.Send(target, "OnMouseOver");
            Engine.Frame();
        }
        Release(held);
        if (target != null) Engine.Send(target, "OnMouseExit");
    }

    /// <summary>Prints the screen: each active object, indented under its parent, with what it shows.</summary>
    public void Show()
    {
        output.WriteLine("scene " + Engine.scene);
        foreach (var go in Engine.SceneObjects(true))
        {
            int depth = 0;
            for (var t = go.transform.parent; t != null; t = t.parent) depth++;
            var parts = new List<string> { new string(' ', 2 * depth) + go.name };
            var text = go.GetComponent<Text>();
            if (text != null && text.enabled) parts.Add("text \"" + text.text + "\"");
            var sprite = go.GetComponent<SpriteRenderer>();
            if (sprite?.sprite != null) parts.Add("sprite " + sprite.sprite.name);
            if (sprite != null && (sprite.color.r != 1f || sprite.color.g != 1f || sprite.color.b != 1f)) parts.Add("color " + sprite.color);
            var animator = go.GetComponent<Animator>();
            if (animator != null && animator.flags.Count > 0)
                parts.Add("anim " + string.Join(",", animator.flags.Select(f => f.Key + "=" + (f.Value ? "on" : "off"))));
            var scale = go.transform.localScale;
            if (scale.x != 1f || scale.y != 1f) parts.Add("scale " + scale.x.ToString("0.##", CultureInfo.InvariantCulture) + "x" + scale.y.ToString("0.##", CultureInfo.InvariantCulture));
            if (go.GetComponent<AudioSource>()?.isPlaying == true) parts.Add("playing");
            output.WriteLine(string.Join("  ", parts));
        }
    }
}
