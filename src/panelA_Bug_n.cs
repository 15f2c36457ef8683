/*
 * Shows the top ten of the daily leaderboard when clicked. It switches the shared kelscene panel
 * into today mode, blanks all twenty text rows, then asks GameSparks for ten entries and fills the
 * rows from the asynchronous reply. Names go to Text1 to Text10 and scores to the matching Text11
 * to Text20, by rank.
 */
using System;
using UnityEngine;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;



public class panelAçBugün : MonoBehaviour {

	public string dd;
	System.DateTime today = System.DateTime.UtcNow;
	/// <summary>
	/// Taken when the component is constructed, so dd names the UTC day of that moment, not the day
	/// of the click.
	/// </summary>
	System.DateTime dt = System.DateTime.UtcNow;
	private kelscene gameController;
	
	
	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindGameObjectWithTag("Enİyi");
		gameController = gameControllerObject.GetComponent<kelscene>();

		// dd is formatted as yyyyMMdd and becomes the suffix of the leaderboard short code, which
		// gives one board per UTC day.
		dd =  dt.ToString ("yyyyMMdd");

	}
	
	void OnClick () {
		gameController.başlık.text = "TODAY'S HIGHSCORES";
		gameController.eniyiResim.SetActive (false);
		gameController.bugünResim.SetActive(true);
		gameController.eniyiButon.SetActive(true);
		gameController.bugünButon.SetActive(false);

		// Blanking every row first means rows with no matching entry stay empty when fewer than
		// ten entries come back or when the request fails.
		gameController.Text1.text = string.Empty;
		gameController.Text2.text = string.Empty;
		gameController.Text11.text = string.Empty;
		gameController.Text12.text = string.Empty;
		gameController.Text3.text = string.Empty;
		gameController.Text4.text = string.Empty;
		gameController.Text5.text = string.Empty;
		gameController.Text6.text = string.Empty;
		gameController.Text7.text = string.Empty;
		gameController.Text8.text = string.Empty;
		gameController.Text9.text = string.Empty;
		gameController.Text10.text = string.Empty;
		gameController.Text13.text = string.Empty;
		gameController.Text14.text = string.Empty;
		gameController.Text15.text = string.Empty;
		gameController.Text16.text = string.Empty;
		gameController.Text17.text = string.Empty;
		gameController.Text18.text = string.Empty;
		gameController.Text19.text = string.Empty;
		gameController.Text20.text = string.Empty;

		today = new System.DateTime (today.Year, today.Month, today.Day);
		int unixTime = (int)(today.Subtract(new System.DateTime(1970, 1, 1))).TotalSeconds;

		new GameSparks.Api.Requests.LeaderboardDataRequest()
			.SetLeaderboardShortCode("day.day."+dd)
			.SetEntryCount(10)
				.Send((response) =>
				      {
					// On errors only a log line is written, so the rows stay blank.
					if (!response.HasErrors)
					{
						Debug.Log("Found Leaderboard Data...");
						foreach (GameSparks.Api.Responses.LeaderboardDataResponse._LeaderboardData entry in response.Data)
						{
							int rank = (int)entry.Rank;
							string userName = entry.UserName;
							// The score comes from the p field of the entry's JSON data and is
							// shown as text.
							string puan = entry.JSONData["p"].ToString();
							Debug.Log("Rank:" + rank +  " Name:" + userName + puan);

							// Rank n writes the name to Textn and the score to the row ten higher;
							// for example, rank 3 fills Text3 and Text13. Ranks outside 1 to 10
							// are ignored.
							if(rank == 1)
							{
								gameController.Text1.text = rank + ".    " + userName;
								gameController.Text11.text = puan;
							}
							if(rank == 2)
							{
								gameController.Text2.text = rank + ".    " + userName;
								gameController.Text12.text = puan;
							}
							if(rank == 3)
							{
								gameController.Text3.text = rank + ".    " + userName;
								gameController.Text13.text = puan;
							}
							if(rank == 4)
							{
								gameController.Text4.text = rank + ".    " + userName;
								gameController.Text14.text = puan;
							}
							if(rank == 5)
							{
								gameController.Text5.text = rank + ".    " + userName;
								gameController.Text15.text = puan;
							}
							if(rank == 6)
							{
								gameController.Text6.text = rank + ".    " + userName;
								gameController.Text16.text = puan;
							}
							if(rank == 7)
							{
								gameController.Text7.text = rank + ".    " + userName;
								gameController.Text17.text = puan;
							}
							if(rank == 8)
							{
								gameController.Text8.text = rank + ".    " + userName;
								gameController.Text18.text = puan;
							}
							if(rank == 9)
							{
								gameController.Text9.text = rank + ".    " + userName;
								gameController.Text19.text = puan;
							}
							if(rank == 10)
							{
								// Rank 10 gets two spaces after its number instead of four.
								gameController.Text10.text = rank + ".  " + userName;
								gameController.Text20.text = puan;
							}
						}
					}
					else
					{
						Debug.Log("Error Retrieving Leaderboard Data...");
					}
				});

	}
}
