/*
 * Tests the game's scripts against the engine classes under stubs, through the scene that Program
 * builds. xUnit creates a new instance for each test, so the constructor points the save path at a
 * new temporary folder, empties the in-memory leaderboard, captures console output and rebuilds
 * the scene. Tests then click objects by name, broadcast Update or call Play. They check active
 * flags, label texts, the saved sound file and the printed output.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GameSparks.Core;
using UnityEngine;
using Xunit;

public class Tests {
	StringWriter output = new StringWriter();
	string saved = Path.Combine(Directory.CreateTempSubdirectory().FullName, "kelsaveses.gd");
	/// <summary>
	/// Short code of today's board as the tests expect it: the fixed prefix followed by the UTC
	/// date as yyyyMMdd.
	/// </summary>
	string today = "day.day." + DateTime.UtcNow.ToString("yyyyMMdd");

	public Tests () {
		Application.persistentDataPath = Path.GetDirectoryName(saved);
		Leaderboards.scores.Clear();
		Console.SetOut(output);
		Program.LoadScene();
	}

	static GameObject Find (string name) {
		return GameObject.Find(name);
	}

	static void Click (string name) {
		Find(name).SendMessage("OnClick");
	}

	static string Text (int i) {
		return Find("Text" + i).GetComponent<UILabel>().text;
	}

	static RegisterPlayer Controller () {
		return Find("GameController").GetComponent<RegisterPlayer>();
	}

	[Fact]
	public void SoundSwitchSavesBothWays () {
		Click("sound");
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("Turn Sounds On", Find("sound").GetComponent<UILabel>().text);
		Assert.Equal("False", File.ReadAllText(saved));
		Click("sound");
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal("Turn Sounds Off", Find("sound").GetComponent<UILabel>().text);
		Assert.Equal("True", File.ReadAllText(saved));
	}

	[Fact]
	public void SavedSoundIsLoadedAtStartUnlessUnreadable () {
		// A saved "False" followed by a newline must still load as sound off.
		File.WriteAllText(saved, "False\n");
		// Volume is reset to 1 so that a volume of 0 afterwards can only come from loading the
		// saved value.
		AudioListener.volume = 1;
		Program.LoadScene();
		Assert.False(Find("sound").GetComponent<SesiAçKapa>().sess);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("Turn Sounds On", Find("sound").GetComponent<UILabel>().text);
		// Text that is not a bool leaves sess as LoadScene set it, true.
		File.WriteAllText(saved, "off");
		Program.LoadScene();
		Assert.True(Find("sound").GetComponent<SesiAçKapa>().sess);
	}

	[Fact]
	public void VideoGrantsArtiüç () {
		Click("video");
		Assert.Equal(1, Controller().artiüç);
		Assert.True(Find("ödül").activeSelf);
	}

	[Fact]
	public void SecondVideoClickWarns () {
		Click("video");
		// The second click comes with artiüç already 1 and must hide the reward and show the
		// warning instead.
		Click("video");
		Assert.False(Find("ödül").activeSelf);
		Assert.True(Find("uyarı").activeSelf);
	}

	[Fact]
	public void FirstLoginSendsTypedName () {
		Find("isim").GetComponent<UILabel>().text = "Ayşe";
		Click("login");
		// Sign-in is checked through the logged line, which echoes the display name that the
		// request was given.
		Assert.Contains("Authenticated... Ayşe", output.ToString());
	}

	[Fact]
	public void IndicatorFollowsArtiüçEachFrame () {
		Click("video");
		Program.Send("Update");
		Assert.True(Find("var").activeSelf);
		Assert.False(Find("yok").activeSelf);
		Controller().artiüç = 2;
		Program.Send("Update");
		Assert.True(Find("yok").activeSelf);
		Assert.False(Find("var").activeSelf);
	}

	[Fact]
	public void RoundShowsThreeSecondsOnlyAfterVideo () {
		Program.Play();
		Assert.False(Find("üçsaniye").activeSelf);
		// A new scene is needed because Find returns the first match, and the first Play's
		// üçsaniye would otherwise still be found.
		Program.LoadScene();
		Click("video");
		Program.Play();
		Assert.True(Find("üçsaniye").activeSelf);
	}

	[Fact]
	public void FacebookPageIsHandedOn () {
		Click("facebook");
		// Opening a link shows only as console output, where OpenURL writes it.
		Assert.Contains("https://www.facebook.com/ExampleGameStudio/", output.ToString());
	}

	[Fact]
	public void ContinueClosesCongratulations () {
		Click("continue");
		Assert.False(Find("tebrik").activeSelf);
		Assert.True(Find("core").activeSelf && Find("panel").activeSelf);
	}

	[Fact]
	public void TodayShowsTopScoresInRankOrder () {
		Leaderboards.scores.Add((today, "Ali", 50));
		Leaderboards.scores.Add((today, "Ayşe", 90));
		Click("today");
		Assert.Equal("TODAY'S HIGHSCORES", Find("başlık").GetComponent<UILabel>().text);
		Assert.True(Find("bugünResim").activeSelf && Find("eniyiButon").activeSelf);
		Assert.False(Find("eniyiResim").activeSelf || Find("bugünButon").activeSelf);
		// Labels 1–10 hold rank and name and 11–20 the matching score, highest first; slots
		// without an entry stay empty.
		Assert.Equal(new[] { "1.    Ayşe", "2.    Ali", "", "90", "50", "" }, new[] { Text(1), Text(2), Text(3), Text(11), Text(12), Text(13) });
	}

	[Fact]
	public void OtherDaysAndEleventhDoNotShow () {
		// A board for another day with a higher score must be left out by its short code.
		Leaderboards.scores.Add(("day.day.20200101", "Eski", 999));
		for (int i = 1; i <= 11; i++) {
			// Gives p1 to p11 the scores 99 down to 89, so p11 is the eleventh and lowest entry.
			Leaderboards.scores.Add((today, "p" + i, 100 - i));
		}
		Click("today");
		string all = string.Join("|", Enumerable.Range(1, 20).Select(Text));
		Assert.StartsWith("1.    p1|", all);
		Assert.Contains("|10.  p10|", all);
		Assert.DoesNotContain("Eski", all);
		Assert.DoesNotContain("p11", all);
	}

	[Fact]
	public void EmptyBoardLeavesLabelsBlank () {
		Leaderboards.scores.Add((today, "Ali", 50));
		Click("today");
		// Clicking again on an empty board checks that labels filled by the previous click are
		// blanked.
		Leaderboards.scores.Clear();
		Click("today");
		Assert.All(Enumerable.Range(1, 20).Select(Text), Assert.Empty);
	}

	[Fact]
	public void ScorePopFliesUpAndGoesAfterOneAndAHalfSeconds () {
		Program.Play();
		// The expected value is the default up vector (0, 1, 0) scaled by the speed 2 set in Play.
		Assert.Equal(new Vector3(0, 2, 0), Find("pop").GetComponent<Rigidbody>().velocity);
		// The two sleeps bracket the removal at 1.5 seconds: the pop is still present at 1.2
		// seconds and gone by 2.0 seconds.
		Thread.Sleep(1200);
		Assert.NotNull(Find("pop"));
		Thread.Sleep(800);
		Assert.Null(Find("pop"));
	}
}
