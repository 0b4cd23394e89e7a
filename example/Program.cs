// The start: does the Unity engine's part for the game's scripts, as the host would on a device, and no more.
using System;
using System.Collections.Generic;
using UnityEngine;

Application.platform = RuntimePlatform.Android;
Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

GameObject game = new GameObject("Game");
game.AddComponent<NookIAP>();
GooglePlayAPIKeys keys = game.AddComponent<GooglePlayAPIKeys>();
keys.GoogleFreeKey = "free-store-key";
keys.GoogleFullKey = "full-store-key";
keys.platform = "Free";
Console.WriteLine("GoogleKey: " + GooglePlayAPIKeys.GoogleKey);

NookIAP.purchaseResult += result => Console.WriteLine("purchaseResult: " + result);
NookIAP.buy("service-id", "service-secret", "coins_100", "100 coins", true);
Application.internetReachability = NetworkReachability.NotReachable;
NookIAP.buy("service-id", "service-secret", "coins_100", "100 coins", true);

LORVOZA.TestAllTheFunctions();
LORVOZA.LogEventParameter("level_up", new Dictionary<string, string> { { "key1", "value1" }, { "key2", "value2" } });
LORVOZA.LogData(LORVOZA.LORVOZA_LOG_DATA_LEVELS_FINISHED_COUNT, "3");
LORVOZA.StartAds();
