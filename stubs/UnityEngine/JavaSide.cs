// Stand-in for the game's Java side, which can't be had here: the classes that the JNI bridge stand-in
// (AndroidJavaClass) finds by their Java names.
using UnityEngine;

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        // The game's activity with its ads, rating and analytics manager, an ad service that is not rebuilt: it has no
        // methods of its own, so a call on it only writes the bridge's log line.
        public static object currentActivity = new object();

        // Hands a message from Java to the GameObject of that name, as the engine does.
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            GameObject target = GameObject.Find(gameObjectName);
            if (target == null)
                Debug.Log("UnitySendMessage: no GameObject named " + gameObjectName);
            else
                target.SendMessage(methodName, message);
        }
    }
}

namespace com.syvero.nookIAPImplementation
{
    using com.unity3d.player;

    // The billing bridge. No billing service is here, so every purchase answers unpaid.
    public static class FortumoFnc
    {
        public static void purchase(string serviceID, string serviceInAppSecret, string productId,
            string productDescription, bool consumable)
        {
            UnityPlayer.UnitySendMessage("androidMng", "purchaseFailed", "unpaid: no billing service");
        }
    }
}
