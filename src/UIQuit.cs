/*
 * Quits the application when the Button on this GameObject is clicked.
 */
using UnityEngine;

public class UIQuit : MonoBehaviour
{
    void Start()
    {
        GetComponent<UnityEngine.UI.Button>().onClick.AddListener(()=>
        {
            Application.Quit();
        });
    }
}
