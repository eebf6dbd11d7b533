/*
 * Loads the scene named in Scene when the Button on this GameObject is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UILoadScene : MonoBehaviour
{
    public string Scene;
    void Start()
    {
        GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
        {
            SceneManager.LoadScene(Scene);
        });
    }
}
