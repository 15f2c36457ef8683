/*
 * Toggles global audio between full volume and mute on each click, keeps the button label in step
 * with the state, and saves the choice as the text True or False in a file that Start reads back.
 */
using System;
using UnityEngine;
using System.IO;

[Serializable]
public class Ses
{
	public bool sesss;

}
public class SesiAçKapa : MonoBehaviour {
	public UILabel ses;
	public bool sess;

	// Use this for initialization
	void Start () {
		LoadSes ();
	}
	
	void OnClick () {

		if (sess) {
						AudioListener.volume = 0;
			ses.text = "Turn Sounds On";
			sess = false;
			SaveSes ();
				} else {
						AudioListener.volume = 1;
			ses.text = "Turn Sounds Off";
			sess = true;
			SaveSes ();
				} 
	}

	public void SaveSes(){
		Ses data = new Ses();
		data.sesss = sess;
		File.WriteAllText(Application.persistentDataPath+"/kelsaveses.gd", data.sesss.ToString());
	}

	public void LoadSes(){
		if(File.Exists(Application.persistentDataPath+"/kelsaveses.gd")){
			bool value;
			// If the file is missing or does not parse as a bool, the volume, the label and sess
			// all keep their current values.
			if (bool.TryParse(File.ReadAllText(Application.persistentDataPath+"/kelsaveses.gd").Trim(), out value)) {
				sess = value;
				AudioListener.volume = sess ? 1 : 0;
				ses.text = sess ? "Turn Sounds Off" : "Turn Sounds On";
			}


		}
	}
}
