// The scene runner's scene: it does for the game's scripts what the Unity player does with a scene.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class Scene
{
    /// <summary>
    /// Binding flags for Send, so that a lifecycle method such as a private Update is found whether
    /// it is public or not.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    /// <summary>
    /// Field types that the constructor fills with a new object when they are left null, and that
    /// Show lists, apart from Button.
    /// </summary>
    static readonly Type[] UiTypes = { typeof(GameObject), typeof(Text), typeof(Toggle), typeof(Slider), typeof(Button), typeof(Image), typeof(AudioSource) };
    /// <summary>
    /// The assembly holding MainSystem; the constructor and FindType look up the game's classes
    /// here.
    /// </summary>
    static readonly Assembly Scripts = typeof(MainSystem).Assembly;

    // The menu, carrying zhucaidan; the game, which zhucaidan shows; the mobile control rig.
    public readonly GameObject menu = new GameObject("menu");
    public readonly GameObject game = new GameObject("game");
    public readonly GameObject rig = new GameObject("MobileControlRig");
    /// <summary>
    /// Components in the order they were made: zhucaidan first, then the game's scripts in ordinal
    /// name order, then MobileControlRig. Frame and SendToActive send messages in this order.
    /// </summary>
    readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
    /// <summary>
    /// These sets record which components have already had Awake and OnEnable, or Start. Each is
    /// sent at most once per component, on the first frame the component is active in the
    /// hierarchy.
    /// </summary>
    readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>(), started = new HashSet<MonoBehaviour>();
    public bool quit;

    public Scene()
    {
        // The menu script gets the menu and the game objects. The game starts inactive, so its
        // scripts get no messages until the game object is made active.
        var menuScript = menu.AddComponent<zhucaidan>();
        menuScript.zhu = menu;
        menuScript.youxi1 = game;
        game.SetActive(false);
        components.Add(menuScript);
        // Sorting by ordinal name fixes the order in which the scripts get their messages,
        // whatever order reflection returns. zhucaidan and MobileControlRig are left out here
        // because they sit on the menu and the rig.
        foreach (var type in Scripts.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && t != typeof(zhucaidan) && t != typeof(MobileControlRig)).OrderBy(t => t.Name, StringComparer.Ordinal))
            components.Add((MonoBehaviour)game.AddComponent(type));
        components.Add(rig.AddComponent<MobileControlRig>());
        new GameObject("controls").transform.SetParent(rig.transform);
        // Each public UI field left null gets a new parentless object named after the field. A
        // GameObject field gets the object itself, with an Image so that Describe can show its
        // colour. Any other field gets a component of its type. These objects are not added to
        // components, so Frame sends them nothing.
        foreach (var component in components)
            foreach (var field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (UiTypes.Contains(field.FieldType) && field.GetValue(component) == null)
                {
                    var go = new GameObject(field.Name);
                    field.SetValue(component, field.FieldType == typeof(GameObject) ? go : go.AddComponent(field.FieldType));
                    if (field.FieldType == typeof(GameObject)) go.AddComponent<Image>();
                }
    }

    /// <summary>
    /// Matches subclasses too. First throws when the scene holds no such component.
    /// </summary>
    public T Get<T>() where T : MonoBehaviour => components.OfType<T>().First();

    // One frame after the command: Awake and OnEnable, then Start, then Update, for every component
    // active in the hierarchy.
    public void Frame(float realSeconds)
    {
        // The real time between frames, scaled by timeScale. For example, 0.033 s gives 0 at
        // timeScale 0 and 0.066 at timeScale 2.
        Time.deltaTime = realSeconds * Time.timeScale;
        // The active list is taken before any message is sent. A component that becomes active
        // during this frame waits until the next frame.
        var active = components.Where(c => c.gameObject.activeInHierarchy).ToList();
        // HashSet.Add returns true only the first time, so this filter both selects the newcomers
        // and records them.
        foreach (var c in active.Where(awoken.Add))
        {
            Send(c, "Awake");
            Send(c, "OnEnable");
        }
        // Start runs only after every newcomer of this frame has had Awake and OnEnable.
        foreach (var c in active.Where(started.Add))
            Send(c, "Start");
        foreach (var c in active)
            Send(c, "Update");
    }

    void SendToActive(string message, params object[] args)
    {
        foreach (var c in components.Where(c => c.gameObject.activeInHierarchy))
            Send(c, message, args);
    }

    static void Send(MonoBehaviour c, string message, params object[] args)
    {
        // Looks up the method by its name and by the exact types of the arguments. A component
        // without such a method is skipped.
        var method = c.GetType().GetMethod(message, Any, args.Select(a => a.GetType()).ToArray());
        try
        {
            method?.Invoke(c, args);
        }
        catch (TargetInvocationException e)
        {
            // An exception thrown inside a script is printed, and the remaining components still
            // get the message.
            Console.WriteLine(c.GetType().Name + "." + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    // Runs one command line and gives back what it prints.
    public string Run(string line)
    {
        // Splits on any whitespace and drops empty words, so "  quit  " becomes one word.
        var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        try
        {
            switch (words[0])
            {
                case "quit":
                    // Active scripts get OnApplicationQuit before PlayerPrefs.Save writes the
                    // file. The quit flag then ends the main loop.
                    SendToActive("OnApplicationQuit");
                    PlayerPrefs.Save();
                    quit = true;
                    return "saved, bye";
                case "pause":
                    // Pausing drops focus and then pauses. Resuming undoes the two steps in
                    // reverse order.
                    SendToActive("OnApplicationFocus", false);
                    SendToActive("OnApplicationPause", true);
                    return "paused";
                case "resume":
                    SendToActive("OnApplicationPause", false);
                    SendToActive("OnApplicationFocus", true);
                    return "resumed";
                case "show":
                    return words.Length == 2 ? Show(FindType(words[1])) : "usage: show Class";
                default:
                    return Call(words[0], words.Skip(1).ToArray());
            }
        }
        catch (TargetInvocationException e)
        {
            // The script's own exception is reported. Other exceptions, such as a bad command or
            // an argument that fails to convert, report their message.
            return "error: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message;
        }
        catch (Exception e)
        {
            return "error: " + e.Message;
        }
    }

    /// <summary>
    /// Matches the simple class name exactly, and the first match wins.
    /// </summary>
    static Type FindType(string name) =>
        Scripts.GetTypes().FirstOrDefault(t => t.Name == name) ?? throw new ArgumentException("no class " + name);

    public MonoBehaviour Component(Type type) => components.FirstOrDefault(c => c.GetType() == type);

    string Call(string target, string[] args)
    {
        // The target is split at its first dot: "CIty.S_1" gives the class CIty and the member
        // S_1.
        var dot = target.IndexOf('.');
        if (dot < 0) throw new ArgumentException("unknown command " + target);
        var type = FindType(target.Substring(0, dot));
        var member = target.Substring(dot + 1);
        var field = type.GetField(member, BindingFlags.Instance | BindingFlags.Public);
        // A public Toggle field is set with on or off instead of being called.
        if (field != null && field.FieldType == typeof(Toggle))
        {
            if (args.Length != 1 || (args[0] != "on" && args[0] != "off")) throw new ArgumentException("usage: " + target + " on|off");
            ((Toggle)field.GetValue(Component(type))).isOn = args[0] == "on";
            return target + " " + args[0];
        }
        // Picks the first public method with this name and this number of parameters, whether
        // static or instance.
        var method = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)
            .FirstOrDefault(m => m.Name == member && m.GetParameters().Length == args.Length)
            ?? throw new ArgumentException("no public method " + target + " taking " + args.Length + " argument(s)");
        // Each word is converted to its parameter type with the invariant culture, so "1.5"
        // becomes 1.5 in any locale.
        var values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
        // An instance method runs on the scene's component of that class. If there is none, Invoke
        // throws, and Run reports the error.
        var result = method.Invoke(method.IsStatic ? null : Component(type), values);
        return method.ReturnType == typeof(void) ? target + " done" : target + " = " + Format(result);
    }

    string Show(Type type)
    {
        var text = new StringBuilder(type.Name);
        var component = Component(type);
        // UI fields are shown only when the scene holds the component. Public static fields that
        // are not constants are always shown.
        if (component != null)
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => UiTypes.Contains(f.FieldType) && f.FieldType != typeof(Button)))
                text.Append("\n  " + field.Name + ": " + Describe(field.GetValue(component)));
        foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsLiteral))
            text.Append("\n  static " + field.Name + " = " + Describe(field.GetValue(null)));
        return text.ToString();
    }

    /// <summary>
    /// For example, a Slider prints "0.5 of 0–1", and an int array prints "[100, 100, 100]".
    /// </summary>
    static string Describe(object value) => value switch
    {
        Text t => "\"" + t.text + "\"",
        Toggle t => t.isOn ? "on" : "off",
        Slider s => Format(s.value) + " of " + Format(s.minValue) + "–" + Format(s.maxValue),
        AudioSource a => a.isPlaying ? "playing" : "stopped",
        GameObject go => (go.activeSelf ? "active" : "inactive") + (go.GetComponent<Image>() is Image i ? ", " + i.color : ""),
        Unit u => "{attack " + u.attack + ", defence " + u.defence + ", hp " + u.hp + "}",
        Array a => "[" + string.Join(", ", a.Cast<object>().Select(Format)) + "]",
        _ => Format(value),
    };

    /// <summary>
    /// The invariant culture keeps output the same across locales, and bools print in lower case.
    /// </summary>
    static string Format(object value) => value switch
    {
        null => "null",
        bool b => b ? "true" : "false",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString(),
    };
}
