/*
 * Picks one of two configured key strings by platform text, reachable statically through the most
 * recently awakened component.
 */
using UnityEngine;


public class GooglePlayAPIKeys : MonoBehaviour 
{
    public string GoogleFreeKey;
    public string GoogleFullKey;

    public string platform = string.Empty;

    public static GooglePlayAPIKeys instance = null;

    void Awake()
    {
        instance = this;
    }

    public static string GoogleKey
    {
        get
        {
            // An empty platform, or one containing "free" in any case, gives the free key;
            // anything else gives the full key, and Awake must have set instance first.
            if(instance.platform == string.Empty)
                return instance.GoogleFreeKey;
            else if(instance.platform.ToLower().Contains ("free"))
                return instance.GoogleFreeKey;
            else
                return instance.GoogleFullKey;
        }
    }
}
