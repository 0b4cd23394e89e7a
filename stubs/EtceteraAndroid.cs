// Stand-in for the alert plugin, which can't be had here: it writes the alert to the log instead of showing a dialog.
// It is built into the game's assembly, as Unity builds a plugin's scripts with the game's.
using UnityEngine;

public class EtceteraAndroid
{
    public static void showAlert(string title, string message, string positiveButton)
    {
        Debug.Log("Alert: " + title + " - " + message + " [" + positiveButton + "]");
    }
}
