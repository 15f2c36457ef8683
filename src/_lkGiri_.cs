/*
 * Passes each click to the RegisterPlayer component on the object tagged GameController, which
 * Start looks up once and which must exist.
 */
using UnityEngine;

public class İlkGiriş : MonoBehaviour {

    private RegisterPlayer gameController;
	// Use this for initialization
	void Start () {
        GameObject gameControllerObject = GameObject.FindGameObjectWithTag("GameController");
        gameController = gameControllerObject.GetComponent<RegisterPlayer>();
	}
	
	void OnClick () {
        gameController.AuthorizePlayerButton();
	}
}
