/*
 * Calls ReklamiGoster2 on the tagged GameController's RegisterPlayer when its artiüç is 0; any
 * other value hides ödül and shows uyarı instead.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class VideoGöster : MonoBehaviour
{
    RegisterPlayer gameController;
    public GameObject uyarı;
    public GameObject ödül;
    // Start is called before the first frame update
    void Start()
    {
        // gameController stays null until Start sets it, so OnClick depends on Start having run.
        GameObject gameControllerObject = GameObject.FindGameObjectWithTag("GameController");
        gameController = gameControllerObject.GetComponent<RegisterPlayer>();
    }

    void OnClick()
    {
        if(gameController.artiüç==0)
        {
        gameController.ReklamiGoster2();
        }
        else
        {
        ödül.SetActive(false);
        uyarı.SetActive(true);
        }
    }
}
