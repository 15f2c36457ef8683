/*
 * click hides tebrik and shows core and panel, all assigned in the Inspector.
 */
using UnityEngine;

public class ilkOyun : MonoBehaviour
{
    public GameObject tebrik;
    public GameObject core;
    public GameObject panel;
    public void click()
    {
        tebrik.SetActive(false);
        core.SetActive(true);
        panel.SetActive(true);
    }
}
