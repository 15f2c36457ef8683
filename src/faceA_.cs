/*
 * Opens a fixed Facebook page through Application.OpenURL when clicked.
 */
using UnityEngine;

public class faceAç : MonoBehaviour
{
    void OnClick()
    {
      Application.OpenURL("https://www.facebook.com/ExampleGameStudio/");
    }
}
