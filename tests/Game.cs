// The runner's scene as each test starts it: a new run, in a working directory of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Game : IDisposable
{
    const BindingFlags Statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
    const float Step = 0.1f;
    // Every static of the scripts and of the engine stand-in as a run starts with it.
    static readonly List<(FieldInfo field, object value)> initial =
        new[] { typeof(MainSystem).Assembly, typeof(GameObject).Assembly }
            .SelectMany(a => a.GetTypes()).Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(Statics)).Where(f => !f.IsLiteral)
            .Select(f => (f, f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null))).ToList();
    readonly string home = Environment.CurrentDirectory;
    readonly string dir = Directory.CreateTempSubdirectory("game").FullName;
    protected Scene scene;

    protected Game()
    {
        Environment.CurrentDirectory = dir;
        NewRun();
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = home;
        Directory.Delete(dir, true);
    }

    // What starting the program again does: every static back to its start, the saves left on disk.
    protected void NewRun()
    {
        foreach (var (field, value) in initial)
        {
            var now = field.GetValue(null);
            if (field.IsInitOnly && now is IList list) list.Clear();
            else if (!field.IsInitOnly) field.SetValue(null, value is Array a ? a.Clone() : value);
        }
        scene = new Scene();
        scene.Frame(Step);
    }

    // One command typed into the runner, then its frame.
    protected string Do(string command)
    {
        var output = scene.Run(command);
        Assert.DoesNotContain("error", output);
        scene.Frame(Step);
        return output;
    }

    protected void Frames(int n)
    {
        for (int i = 0; i < n; i++) scene.Frame(Step);
    }

    protected void Week()
    {
        var week = MainSystem.time0;
        for (int i = 0; i < 200 && MainSystem.time0 == week; i++) scene.Frame(Step);
        Assert.Equal(week + 1, MainSystem.time0);
    }

    protected void NewGame()
    {
        Do("zhucaidan.Re");
        Do("zhucaidan.yes2");
    }

    protected T Get<T>() where T : MonoBehaviour => scene.Get<T>();

    // A static of the scripts by its "Class.field" name, for the jobs that each city repeats.
    protected static dynamic S(string path) => Field(path).GetValue(null);
    protected static void Set(string path, object value) => Field(path).SetValue(null, value);
    static FieldInfo Field(string path)
    {
        var dot = path.IndexOf('.');
        return typeof(MainSystem).Assembly.GetType(path.Substring(0, dot)).GetField(path.Substring(dot + 1));
    }
    // A public field of the scene's component of that class.
    protected dynamic F(string cls, string field)
    {
        var type = typeof(MainSystem).Assembly.GetType(cls);
        return type.GetField(field).GetValue(scene.Component(type));
    }
}
