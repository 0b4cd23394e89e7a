using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LORVOZATests : EngineTest
{
    [Fact]
    public void ServicesCallTheActivity()
    {
        LORVOZA.StartAds();
        LORVOZA.StopAds();
        LORVOZA.StartBranding();
        LORVOZA.StopBranding();
        // PromptRating reaches the activity as promptForRating.
        LORVOZA.PromptRating();
        LORVOZA.ResetRating();
        LORVOZA.DisplayNewsletter();
        LORVOZA.ShowMoreGames();
        LORVOZA.ShowSupport();
        LORVOZA.ShowPrivacy();
        LORVOZA.ShowTerms();

        // Only the last call's log line is checked here.
        Assert.Contains("LORVOZA - Log - ShowTerms", Log);
        Assert.Equal("""
            startAds()
            stopAds()
            startBranding()
            stopBranding()
            promptForRating()
            resetRating()
            displayNewsletter()
            showMoreGames()
            showSupport()
            showPrivacy()
            showTerms()
            """, ActivityCalls());
    }

    // The events that TestAllTheFunctions leaves out; its test covers the rest.
    [Fact]
    public void AnalyticsEventsCallTheActivity()
    {
        // With the LATER button constant, this is expected to reach the activity as
        // logIAPButtonTapped(2), not as a main-menu event.
        LORVOZA.LogMainMenuShown(LORVOZA.LORVOZA_PURCHASE_BUTTON_LATER);
        LORVOZA.LogPurchaseSuccessful("coins");
        // Unlike LogMainMenuShown, this reaches the activity as IAPButtonTapped, without the log
        // prefix.
        LORVOZA.LogIAPButtonTapped(LORVOZA.LORVOZA_PURCHASE_BUTTON_LATER);
        LORVOZA.logRateMainmenuCancelCount();
        LORVOZA.logOptionsShownCount();
        LORVOZA.logPurchasedMainShownCount();
        LORVOZA.logPaywallsShownIDs("1,2");

        Assert.Equal("""
            logIAPButtonTapped(2)
            logPurchaseSuccessful("coins")
            IAPButtonTapped(2)
            logRateMainmenuCancelCount()
            logOptionsShownCount()
            logPurchasedMainShownCount()
            logPaywallsShownIDs("1,2")
            """, ActivityCalls());
    }

    [Fact]
    public void CustomEventsHandTheActivityTheirParametersJoined()
    {
        LORVOZA.LogEvent("opened");
        // The dictionary is expected to arrive as one comma-joined string, each key followed by
        // its value; an empty dictionary gives an empty string.
        LORVOZA.LogEventParameter("level_up", new Dictionary<string, string> { { "key1", "value1" }, { "key2", "value2" } });
        LORVOZA.LogEventParameter("level_up", new Dictionary<string, string>());

        Assert.Equal("""
            logEvent("opened")
            logEventParameter("level_up", "key1,value1,key2,value2")
            logEventParameter("level_up", "")
            """, ActivityCalls());
    }

    [Fact]
    public void DataLogsCallTheActivityWithTheirIds()
    {
        LORVOZA.LogData(LORVOZA.LORVOZA_LOG_DATA_PURCHASED_TYPE, "full");
        LORVOZA.LogDataAppend(LORVOZA.LORVOZA_LOG_DATA_LEVELS_START_IDS, "L1");
        // The constants are expected to reach the activity as the bare ids 40, 46 and 47.
        LORVOZA.LogDataIncrement(LORVOZA.LORVOZA_LOG_DATA_LEVELS_START_COUNT);

        Assert.Equal("""
            logData(40, "full")
            logDataAppend(46, "L1")
            logDataIncrement(47)
            """, ActivityCalls());
    }

    [Fact]
    public void TestAllTheFunctionsFiresEveryEventLog()
    {
        // This one call fires the whole sequence below, in this order.
        LORVOZA.TestAllTheFunctions();

        Assert.Equal("""
            logMainMenuShown()
            logRateMainMenuCanceled()
            logOptionsShown()
            logPurchaseSuccessful()
            logPurchaseMainMenuShown()
            logPurchasePayWallShown("MainMenu")
            logPurchasePayWallShown("Mini")
            logPurchasePayWallShown("Final")
            logLevelStart("L22_Hub")
            logLevelFinished("L22_Hub")
            logMiniGameStart("MiniGameTest")
            logMiniGameSkipped("MiniGameTest")
            logMiniGameFinished("MiniGameTest")
            logAchievementEarned("1")
            logTellAFriendTapped()
            IAPButtonTapped(0)
            IAPButtonTapped(3)
            IAPButtonTapped(1)
            logGameCompleted()
            """, ActivityCalls());
    }

    [Fact]
    public void OffAndroidCallsOnlyLog()
    {
        // EngineTest's constructor resets the platform to Android before every test, so this
        // change holds only for this test.
        Application.platform = RuntimePlatform.LinuxEditor;

        LORVOZA.StartAds();
        LORVOZA.LogEventParameter("level_up", new Dictionary<string, string> { { "key1", "value1" } });
        LORVOZA.LogData(LORVOZA.LORVOZA_LOG_DATA_GAME_COMPLETED, "1");

        Assert.Contains("LORVOZA - Log - LogData", Log);
        // No bridge line appears at all, yet LogData still writes its LORVOZA - Log line.
        Assert.DoesNotContain("Java call", Log);
    }
}
