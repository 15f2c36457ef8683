/*
 * Holds only references for the leaderboard screen: a title label, two images, two buttons and
 * twenty labels, which Program fills by reflection and the tests read as ranked names (1–10) and
 * scores (11–20).
 */
using UnityEngine;

public class kelscene : MonoBehaviour {
	public UILabel başlık;
	public GameObject eniyiResim;
	public GameObject bugünResim;
	public GameObject eniyiButon;
	public GameObject bugünButon;
	public UILabel Text1;
	public UILabel Text2;
	public UILabel Text3;
	public UILabel Text4;
	public UILabel Text5;
	public UILabel Text6;
	public UILabel Text7;
	public UILabel Text8;
	public UILabel Text9;
	public UILabel Text10;
	public UILabel Text11;
	public UILabel Text12;
	public UILabel Text13;
	public UILabel Text14;
	public UILabel Text15;
	public UILabel Text16;
	public UILabel Text17;
	public UILabel Text18;
	public UILabel Text19;
	public UILabel Text20;
}
