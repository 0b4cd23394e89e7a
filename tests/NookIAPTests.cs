/*
 * Checks NookIAP's purchase path: buy either calls the Java billing bridge or, when offline, fails
 * with an alert. Answers that Java sends to the androidMng GameObject reach purchaseResult as true
 * or false.
 */
using UnityEngine;
using Xunit;

public class NookIAPTests : EngineTest
{
    /// <summary>
    /// Each test gets a fresh component, but GameObject's static list is never cleared, so Find
    /// returns the first androidMng ever created.
    /// </summary>
    public NookIAPTests() => new GameObject("Shop").AddComponent<NookIAP>();

    [Fact]
    public void BuyOnlineCallsTheBillingBridgeAndReportsItsAnswer()
    {
        NookIAP.buy("service", "secret", "coins", "100 coins", true);

        Assert.Contains("Java call: com.syvero.nookIAPImplementation.FortumoFnc.purchase(" +
            "\"service\", \"secret\", \"coins\", \"100 coins\", True)", Log);
        Assert.Equal(new[] { false }, results);
    }

    [Fact]
    public void BuyOfflineShowsTheAlertAndFailsWithoutCallingJava()
    {
        Application.internetReachability = NetworkReachability.NotReachable;

        NookIAP.buy("service", "secret", "coins", "100 coins");

        Assert.Contains("Alert: No Connection", Log);
        Assert.DoesNotContain("Java call", Log);
        Assert.Equal(new[] { false }, results);
    }

    [Fact]
    public void JavaAnswersSentToAndroidMngReachPurchaseResult()
    {
        GameObject manager = GameObject.Find("androidMng");

        manager.SendMessage("purchaseSuccess", "coins");
        manager.SendMessage("purchaseFailed", "declined");
        // androidMsg only logs and adds no result.
        manager.SendMessage("androidMsg", "hello");

        Assert.Equal(new[] { true, false }, results);
        Assert.Contains("Android message received: hello", Log);
    }

    [Fact]
    public void WithNoSubscriberAnswersOnlyLog()
    {
        // Dispose removes Record again, which is harmless because removing a delegate that is
        // absent does nothing.
        NookIAP.purchaseResult -= Record;
        Application.internetReachability = NetworkReachability.NotReachable;

        NookIAP.buy("service", "secret", "coins", "100 coins");
        GameObject.Find("androidMng").SendMessage("purchaseSuccess", "coins");
        GameObject.Find("androidMng").SendMessage("purchaseFailed", "declined");

        Assert.Contains("purchase succeeded: coins", Log);
        Assert.Contains("purchase failed.", Log);
    }
}
