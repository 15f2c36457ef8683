// Stand-in for the Unity Ads service: no ad is shown here, and every video plays to its end.
using System;

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		public static void Show (string placementId, ShowOptions options) {
			Debug.Log("Ad: " + placementId);
			options.resultCallback(ShowResult.Finished);
		}
	}
}
