/*
 * Keeps the rewarded-video flag artiüç and the name label, and signs the player in with the
 * label's current text as the display name.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GameSparks.Api.Requests;

public class RegisterPlayer : MonoBehaviour {
	public int artiüç;
	public UILabel isim;

	public void ReklamiGoster2 () {
		// artiüç becomes 1 only when the ad reports Finished; a skipped or failed ad leaves it
		// unchanged.
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = (result) => {
			if (result == ShowResult.Finished) {
				artiüç = 1;
			}
		} });
	}

	public void AuthorizePlayerButton () {
		new DeviceAuthenticationRequest()
			.SetDisplayName(isim.text)
				.Send((response) => {
					if (!response.HasErrors) {
						Debug.Log("Player Authenticated... " + response.DisplayName);
					} else {
						Debug.Log("Error Authenticating Player...");
					}
				});
	}
}
