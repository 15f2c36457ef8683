using UnityEngine;

public class artiüçonay : MonoBehaviour
{
    RegisterPlayer gameController;
    public GameObject var;
    public GameObject yok;
    // Start is called before the first frame update
    void Start()
    {
        GameObject gameControllerObject = GameObject.FindGameObjectWithTag("GameController");
        gameController = gameControllerObject.GetComponent<RegisterPlayer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so var and yok track artiüç changes; only exactly 1 shows var,
        // anything else shows yok.
        if(gameController.artiüç==1)
        {
            var.SetActive(true);
            yok.SetActive(false);
        }
        else{
            yok.SetActive(true);
            var.SetActive(false);
        }
    }
}
