// The scene runner: builds the scene, then plays about 30 frames a second, running one command
// from standard input before each frame. The end of the input quits, as the quit command does.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text;
using System.Threading;

Console.OutputEncoding = Encoding.UTF8;
Console.InputEncoding = Encoding.UTF8;
var commands = new BlockingCollection<string>();
new Thread(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null) commands.Add(line);
    commands.Add("quit");
}) { IsBackground = true }.Start();

var scene = new Scene();
var clock = Stopwatch.StartNew();
var last = 0.0;
while (!scene.quit)
{
    if (commands.TryTake(out var command))
    {
        var output = scene.Run(command);
        if (output.Length > 0) Console.WriteLine(output);
        if (scene.quit) break;
    }
    var now = clock.Elapsed.TotalSeconds;
    scene.Frame((float)(now - last));
    last = now;
    Thread.Sleep(Math.Max(0, 33 - (int)((clock.Elapsed.TotalSeconds - now) * 1000)));
}
