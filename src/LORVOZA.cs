using System.Collections.Generic;
using UnityEngine;

public class LORVOZA {
	
	public static int LORVOZA_PURCHASE_BUTTON_BUY = 0;
	public static int LORVOZA_PURCHASE_BUTTON_RESTORE = 1;
	public static int LORVOZA_PURCHASE_BUTTON_LATER = 2;
	public static int LORVOZA_PURCHASE_BUTTON_CLOSE = 3;
	
	public static int LORVOZA_LOG_DATA_MAINMENU_SHOWN_COUNT = 37;
	public static int LORVOZA_LOG_DATA_RATE_MAINMENU_CANCEL_COUNT = 38;
	public static int LORVOZA_LOG_DATA_OPTIONS_SHOWN_COUNT = 39;
	public static int LORVOZA_LOG_DATA_PURCHASED_TYPE = 40;
	public static int LORVOZA_LOG_DATA_PURCHASE_MAIN_SHOWN_COUNT = 41;
	public static int LORVOZA_LOG_DATA_PAYWALLS_SHOWN_IDS = 42;
	public static int LORVOZA_LOG_DATA_PAYWALL_SHOWN_COUNT = 43;
	public static int LORVOZA_LOG_DATA_LAST_PAYWALL_SHOWN_ID = 44;
	public static int LORVOZA_LOG_DATA_GAME_COMPLETED = 45;
	public static int LORVOZA_LOG_DATA_LEVELS_START_IDS = 46;
	public static int LORVOZA_LOG_DATA_LEVELS_START_COUNT = 47;
	public static int LORVOZA_LOG_DATA_LEVELS_FINISHED_IDS = 48;
	public static int LORVOZA_LOG_DATA_LEVELS_FINISHED_COUNT = 49;
	public static int LORVOZA_LOG_DATA_MINIGAMES_START_IDS = 50;
	public static int LORVOZA_LOG_DATA_MINIGAMES_START_COUNT = 51;
	public static int LORVOZA_LOG_DATA_MINIGAME_FINISHED_IDS = 52;
	public static int LORVOZA_LOG_DATA_MINIGAME_FINISHED_COUNT = 53;
	public static int LORVOZA_LOG_DATA_MINIGAME_SKIPPED_IDS = 54;
	public static int LORVOZA_LOG_DATA_MINIGAME_SKIPPED_COUNT = 55;
	public static int LORVOZA_LOG_DATA_ACHIEVEMENT_EARNED_IDS = 56;
	public static int LORVOZA_LOG_DATA_ACHIEVEMENT_EARNED_COUNT = 57;

#if UNITY_ANDROID
	private static AndroidJavaClass unityPlayer = null;
	private static AndroidJavaObject lorvozaManager = null;
#endif

	private static bool Validation(){
#if UNITY_ANDROID
		
		if(Application.platform != RuntimePlatform.Android){
			return false;
		}
		if (unityPlayer == null || lorvozaManager == null){
			unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			lorvozaManager= unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		}
		
		return true;
#else
		return false;
#endif
	}
	
	// Support Functions
	public static void StartAds(){
		Debug.Log("LORVOZA - Log - StartAds ");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("startAds");
		}
		#endif
	}
	
	public static void StopAds(){
		Debug.Log("LORVOZA - Log - StopAds");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("stopAds");
		}
		#endif
	}
	
	public static void PromptRating(){
		Debug.Log("LORVOZA - Log - PromptRating");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("promptForRating");
		}	
		#endif
	}
	
	public static void DisplayNewsletter(){
		Debug.Log("LORVOZA - Log - DisplayNewsletter");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("displayNewsletter");
		}
		#endif
	}	
	
	public static void ResetRating(){
		Debug.Log("LORVOZA - Log - ResetRating");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("resetRating");
		}
		#endif
	}
	
	public static void StartBranding(){
		Debug.Log("LORVOZA - Log - StartBranding");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("startBranding");
		}
		#endif
	}
	
	public static void StopBranding(){
		Debug.Log("LORVOZA - Log - StopBranding");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("stopBranding");
		}
		#endif
	}
	
	public static void ShowMoreGames(){
		Debug.Log("LORVOZA - Log - ShowMoreGames");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("showMoreGames");
		}
		#endif
	}
	
	public static void ShowSupport(){
		Debug.Log("LORVOZA - Log - ShowSupport");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("showSupport");
		}
		#endif
	}
	public static void ShowPrivacy(){
		Debug.Log("LORVOZA - Log - ShowPrivacy");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("showPrivacy");
		}
		#endif
	}
	public static void ShowTerms(){
		Debug.Log("LORVOZA - Log - ShowTerms");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("showTerms");
		}
		#endif
	}
	
	// Log Functions
	public static void LogMainMenuShown(){
		Debug.Log("LORVOZA - Log - LogMainMenuShown");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logMainMenuShown");
		}
		#endif
	}
	
	public static void LogRateMainMenuCanceled(){
		Debug.Log("LORVOZA - Log - LogRateMainMenuCanceled");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logRateMainMenuCanceled");
		}
		#endif
	}
	
	public static void LogOptionsShown(){
		Debug.Log("LORVOZA - Log - LogOptionsShown");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logOptionsShown");
		}
		#endif
	}
	
	public static void LogPurchaseSuccessful(){
		Debug.Log("LORVOZA - Log - LogPurchaseSuccessful");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logPurchaseSuccessful");
		}
		#endif
	}
	
	public static void LogPurchaseSuccessful(string purchaseID){
		Debug.Log("LORVOZA - Log - LogPurchaseSuccessful" + purchaseID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logPurchaseSuccessful", purchaseID);
		}
		#endif
	}
	
	public static void LogPurchaseMainMenuShown(){
		Debug.Log("LORVOZA - Log - LogPurchaseMainMenuShown");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logPurchaseMainMenuShown");
		}
		#endif
	}
	
	public static void LogPurchasePayWallShown(string paywallID){
		Debug.Log("LORVOZA - Log - LogPurchasePayWallShown" + paywallID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logPurchasePayWallShown", paywallID);
		}
		#endif
	}
	
	public static void LogLevelStart(string levelID){
		Debug.Log("LORVOZA - Log - LogLevelStart" + levelID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logLevelStart", levelID);
		}
		#endif
	}
	
	public static void LogLevelFinished(string levelID){
		Debug.Log("LORVOZA - Log - LogLevelFinished " + levelID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logLevelFinished", levelID);
		}
		#endif
	}
	
	public static void LogMiniGameStart(string miniGameID){
		Debug.Log("LORVOZA - Log - LogMiniGameStart " + miniGameID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logMiniGameStart", miniGameID);
		}
		#endif
	}
	
	public static void LogMiniGameSkipped(string miniGameID){
		Debug.Log("LORVOZA - Log - LogMiniGameSkipped " + miniGameID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logMiniGameSkipped", miniGameID);
		}
		#endif
	}
	
	public static void LogMiniGameFinished(string miniGameID){
		Debug.Log("LORVOZA - Log - LogMiniGameFinished " + miniGameID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logMiniGameFinished", miniGameID);
		}
		#endif
	}
	
	public static void LogAchievementEarned(string achievementID){
		Debug.Log("LORVOZA - Log - LogAchievementEarned " + achievementID);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logAchievementEarned", achievementID);
		}
		#endif
	}
	
	public static void LogTellAFriendTapped(){
		Debug.Log("LORVOZA - Log - LogTellAFriendTapped");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logTellAFriendTapped");
		}
		#endif
	}
		
	public static void LogMainMenuShown(int purchaseButton){
		Debug.Log("LORVOZA - Log - LogMainMenuShown " + purchaseButton);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logIAPButtonTapped", purchaseButton);
		}
		#endif
	}
	
	public static void LogIAPButtonTapped(int button){
		Debug.Log("LORVOZA - Log - LogIAPButtonTapped");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("IAPButtonTapped", button);
		}
		#endif
	}
	
	public static void LogGameCompleted(){
		Debug.Log("LORVOZA - Log - LogGameCompleted");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logGameCompleted");
		}
		#endif
	}
	
	public static void LogEvent(string val)
	{
		Debug.Log("LORVOZA - Log - LogEvent " + val);
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logEvent", val);
		}
		#endif
	}
	
	public static void LogEventParameter(string eventData, Dictionary<string, string> parameters){
		Debug.Log("LORVOZA - Log - LogEventParameter");
		#if UNITY_ANDROID
		if(Validation()){
			string val = string.Empty;
			foreach(KeyValuePair<string, string> entry in parameters)
			{    
				val += entry.Key + "," + entry.Value + ",";
			}
			if(val.Length > 0)
			{
				val = val.Substring(0, val.Length -1);
			}
			lorvozaManager.Call("logEventParameter", eventData, val);
		}
		#endif
	}
	
	public static void LogData(int eventData, string val){
		Debug.Log("LORVOZA - Log - LogData");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logData", eventData, val);
		}
		#endif
	}
	
	public static void LogDataAppend(int eventData, string val){
		Debug.Log("LORVOZA - Log - LogDataAppend");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logDataAppend", eventData, val);
		}
		#endif
	}
	
	public static void LogDataIncrement(int eventData){
		Debug.Log("LORVOZA - Log - LogDataIncrement");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logDataIncrement", eventData);
		}
		#endif
	}
	
	public static void logRateMainmenuCancelCount(){
		Debug.Log("LORVOZA - Log - logRateMainmenuCancelCount");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logRateMainmenuCancelCount");
		}
		#endif
	}
	
	public static void logOptionsShownCount(){
		Debug.Log("LORVOZA - Log - logOptionsShownCount");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logOptionsShownCount");
		}
		#endif
	}
	
	public static void logPurchasedMainShownCount(){
		Debug.Log("LORVOZA - Log - logPurchasedMainShownCount");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logPurchasedMainShownCount");
		}
		#endif
	}
	
	public static void logPaywallsShownIDs(string ids){
		Debug.Log("LORVOZA - Log - logPaywallsShownIDs");
		#if UNITY_ANDROID
		if(Validation()){
			lorvozaManager.Call("logPaywallsShownIDs", ids);
		}
		#endif
	}
	public static void TestAllTheFunctions(){
		Debug.Log("LORVOZA - Log - TEST ALL THE FUNCTIONS!!!");
		
		LogMainMenuShown();
		LogRateMainMenuCanceled();
		LogOptionsShown();
		LogPurchaseSuccessful();
		LogPurchaseMainMenuShown();
		LogPurchasePayWallShown("MainMenu");
		LogPurchasePayWallShown("Mini");
		LogPurchasePayWallShown("Final");
		LogLevelStart("L22_Hub");
		LogLevelFinished("L22_Hub");
		LogMiniGameStart("MiniGameTest");
		LogMiniGameSkipped("MiniGameTest");
		LogMiniGameFinished("MiniGameTest");
		LogAchievementEarned("1");
		LogTellAFriendTapped();
		LogIAPButtonTapped(LORVOZA_PURCHASE_BUTTON_BUY);
		LogIAPButtonTapped(LORVOZA_PURCHASE_BUTTON_CLOSE);
		LogIAPButtonTapped(LORVOZA_PURCHASE_BUTTON_RESTORE);
		LogGameCompleted();
	}

}
