using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics (instance, purchaseResult, LORVOZA's activity, Application's values).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an online Android device, reads Debug.Log's lines from standard output and records what
// purchaseResult reports.
public abstract class EngineTest : IDisposable
{
    const string Activity = "Java call: com.unity3d.player.UnityPlayer.currentActivity.";
    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();
    protected readonly List<bool> results = new List<bool>();

    protected EngineTest()
    {
        Console.SetOut(log);
        Application.platform = RuntimePlatform.Android;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        NookIAP.purchaseResult += Record;
    }

    protected void Record(bool result) => results.Add(result);

    protected string Log => log.ToString();

    // The calls made on the game's activity, a line each.
    protected string ActivityCalls() => string.Join("\n",
        Log.Split(Environment.NewLine).Where(l => l.StartsWith(Activity)).Select(l => l.Substring(Activity.Length)));

    public void Dispose()
    {
        NookIAP.purchaseResult -= Record;
        Console.SetOut(console);
    }
}
