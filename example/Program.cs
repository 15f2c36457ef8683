/*
 * Builds a text-mode copy of the game's scene out of plain GameObjects, then drives the game's
 * scripts from console commands. LoadScene empties the shared live list, creates the objects and
 * fills the components' public fields before broadcasting Start once, so components that read
 * those fields in Start find them already set. Main reads one command per line and applies it.
 * After each command it broadcasts Update to the live objects and prints each object's name,
 * active flag and label text, then the audio volume.
 */
using System;
using System.Threading;
using UnityEngine;
using GameSparks.Core;

public static class Program {
	static GameObject Make (string name, bool active = true) {
		GameObject g = new GameObject(name);
		g.SetActive(active);
		return g;
	}

	static UILabel Label (string name) {
		UILabel label = Make(name).AddComponent<UILabel>();
		label.text = "";
		return label;
	}

	public static void Send (string message) {
		// Iterates over a copy of the list, so a component that creates or destroys objects while
		// handling the message does not change the collection being enumerated.
		foreach (GameObject g in GameObject.live.ToArray()) g.SendMessage(message);
	}

	public static void LoadScene () {
		// Clearing first lets the tests call LoadScene again and again without Find returning an
		// object left from an earlier scene.
		lock (GameObject.live) GameObject.live.Clear();
		GameObject controller = Make("GameController");
		controller.tag = "GameController";
		controller.AddComponent<RegisterPlayer>().isim = Label("isim");
		SesiAçKapa sound = Make("sound").AddComponent<SesiAçKapa>();
		sound.sess = true;
		sound.ses = sound.gameObject.AddComponent<UILabel>();
		sound.ses.text = "Turn Sounds Off";
		VideoGöster video = Make("video").AddComponent<VideoGöster>();
		video.ödül = Make("ödül");
		video.uyarı = Make("uyarı", false);
		Make("login").AddComponent<İlkGiriş>();
		Make("facebook").AddComponent<faceAç>();
		ilkOyun devam = Make("continue").AddComponent<ilkOyun>();
		devam.tebrik = Make("tebrik");
		devam.core = Make("core", false);
		devam.panel = Make("panel", false);
		devam.gameObject.AddComponent<UIButton>().onClick += devam.click;
		Make("today").AddComponent<panelAçBugün>();
		artiüçonay onay = Make("artiüçonay").AddComponent<artiüçonay>();
		onay.var = Make("var");
		onay.yok = Make("yok");
		GameObject screen = Make("Enİyi");
		screen.tag = "Enİyi";
		kelscene k = screen.AddComponent<kelscene>();
		k.başlık = Label("başlık");
		k.eniyiResim = Make("eniyiResim");
		k.bugünResim = Make("bugünResim", false);
		k.eniyiButon = Make("eniyiButon", false);
		k.bugünButon = Make("bugünButon");
		for (int i = 1; i <= 20; i++) {
			// Fields Text1 to Text20 are set by name through reflection; GetField returns null for
			// a name that does not exist, so renaming one of those fields makes this loop throw a
			// NullReferenceException.
			typeof(kelscene).GetField("Text" + i).SetValue(k, Label("Text" + i));
		}
		Send("Start");
	}

	public static void Play () {
		dörtBasla round = Make("round").AddComponent<dörtBasla>();
		round.üçsaniye = Make("üçsaniye", false);
		GameObject pop = Make("pop");
		Rigidbody rb = pop.AddComponent<Rigidbody>();
		pop.AddComponent<puanPop>().speed = 2;
		// These objects are created after LoadScene's broadcast, so Start is sent to each of them
		// directly here.
		round.gameObject.SendMessage("Start");
		pop.SendMessage("Start");
		Console.WriteLine("pop velocity " + rb.velocity);
	}

	static void Print () {
		foreach (GameObject g in GameObject.live.ToArray()) {
			UILabel label = g.GetComponent<UILabel>();
			Console.WriteLine(g.name + (g.activeSelf ? " on" : " off") + (label != null ? " \"" + label.text + "\"" : ""));
		}
		Console.WriteLine("volume " + AudioListener.volume);
	}

	public static void Main () {
		LoadScene();
		Print();
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] w = line.Split(' ');
			// rest is everything after the first word, trimmed. The score command reads the
			// separate words instead, so "score B Ali 50" adds ("B", "Ali", 50) and more than
			// three words are ignored.
			string rest = line.Substring(w[0].Length).Trim();
			// An unknown name, or a click with no name, makes Find return null, and the click is
			// skipped.
			if (w[0] == "click") GameObject.Find(rest)?.SendMessage("OnClick");
			else if (w[0] == "name") GameObject.Find("isim").GetComponent<UILabel>().text = rest;
			else if (w[0] == "play") Play();
			else if (w[0] == "wait") Thread.Sleep((int)(float.Parse(rest) * 1000));
			else if (w[0] == "score") Leaderboards.scores.Add((w[1], w[2], long.Parse(w[3])));
			else Console.WriteLine("commands: click NAME (sound, video, login, facebook, continue, today), name TEXT, play, wait SECONDS, score BOARD NAME POINTS");
			// Every line, including an unrecognised command, is followed by one Update broadcast
			// and a fresh printout.
			Send("Update");
			Print();
		}
	}
}
