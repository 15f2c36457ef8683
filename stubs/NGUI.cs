// Stand-in for the NGUI asset: the label and the button that the game and the example use.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}

public class UIButton : MonoBehaviour {
	public event Action onClick;

	void OnClick () {
		onClick();
	}
}
