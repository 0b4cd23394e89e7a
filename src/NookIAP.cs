using UnityEngine;

public class NookIAP : MonoBehaviour {

    public delegate void IAPevent(bool val);
    public static event IAPevent purchaseResult;

    /**
     * Called when the iapobject is created
     * Makes sure the object continue to exist after a scene change
     */
    void Start() {
        // Java callbacks find this object by its name, so it must stay "androidMng" and match the
        // name the bridge sends to.
        gameObject.name = "androidMng";
        // Keeps callbacks working when they arrive after a scene load.
        DontDestroyOnLoad(gameObject);
    }

    /**
     * Buys an item, can be consumable or not
     * serviceID -- the service id of the consumable
     * product_id -- the product id of the consumable
     * consumable -- the product is consumable (Coins) or not (content)
     */
    public static void buy(string serviceID, string serviceInAppSecret, string product_id, string product_description, bool consumable = false) 
    {
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            Debug.Log("Sending purchase request... " + product_id);
            // The order must match the parameters of the Java "purchase" method.
            object[] arguments = new object[]{serviceID, serviceInAppSecret, product_id, product_description, consumable};
            Debug.Log("Using the Android Object... ");
            using (AndroidJavaClass jc = new AndroidJavaClass("com.syvero.nookIAPImplementation.FortumoFnc")) 
            {
                Debug.Log("Calling the function");
                jc.CallStatic("purchase", arguments);
            }
        } else {
            // With no connection the bridge is never called, and listeners get false right away.
            EtceteraAndroid.showAlert("No Connection", "You are currently not connected to the internet. Purchase stopped", "Done");
            Debug.Log ("purchase failed. No internet");
            // The event is null when nothing has subscribed.
            if(purchaseResult!=null)
            {
                purchaseResult(false);
            }
        }
    }

    /**
     * Called from java when the purchase failed
     * val is the error message
     */
    public void purchaseFailed(string val)
    {
        Debug.Log ("purchase failed.");
        if(purchaseResult!=null)
        {
            purchaseResult(false);
        }
    }

    /**
     * Called from java when the purchase succeeded
     * val is the consumable (or content) id
     */
    public void purchaseSuccess(string val)
    {
        Debug.Log ("purchase succeeded: " + val);
        if(purchaseResult!=null)
        {
            purchaseResult(true);
        }
    }

    /**
     * Called from java when a message arrived
     * msg is the content being received
     */
    public void androidMsg(string msg)
    {
        Debug.Log("Android message received: " + msg);
    }
}
