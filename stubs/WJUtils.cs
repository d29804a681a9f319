// Stand-in for the studio's platform library WJUtils: what the device's browser, mail app and store
// dialog would open is printed, and the ad service never has a video ready.
using System;

public static class WJUtils
{
	public static bool IsGetFreeRewardVideoReady(bool showLoading) => false;
	public static void PlayGetFreeRewardVideo(string placement, bool showLoading) { }
	public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	public static void SendEMail(string addressAndSubject) { var p = addressAndSubject.Split('|'); OpenURL("mailto:" + p[0] + "?subject=" + Uri.EscapeDataString(p[1])); }
	public static string GetThisAppVerName() => typeof(WJUtils).Assembly.GetName().Version.ToString(2);
	public static void PromptForRating(string title, string message, string url, bool remindLater) => Console.WriteLine(message + " " + url);
}
