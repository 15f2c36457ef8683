using UnityEngine;

public class dörtBasla : MonoBehaviour
{
    RegisterPlayer gameController;
    public GameObject üçsaniye;
    // Start is called before the first frame update
    void Start()
    {
        GameObject gameControllerObject = GameObject.FindGameObjectWithTag("GameController");
        gameController = gameControllerObject.GetComponent<RegisterPlayer>();
        // Read once at start only; when artiüç isn't 1, üçsaniye keeps the active state the scene
        // gave it.
        if(gameController.artiüç==1){
            üçsaniye.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
