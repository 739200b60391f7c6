// Stand-in for the Unity Ads service, not the service: no ad is shown, and each one ends at once
// with the outcome that the player's ad command or a test set.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		/// <summary>
		/// How the next ads end; null: no ad is ready.
		/// </summary>
		public static ShowResult? outcome = ShowResult.Finished;

		static bool initialized;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady()
		{
			return initialized && outcome != null;
		}

		public static bool IsReady(string placementId)
		{
			return IsReady();
		}

		public static void Show(string placementId, ShowOptions options)
		{
			options.resultCallback(outcome ?? ShowResult.Failed);
		}
	}
}
