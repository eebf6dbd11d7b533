/*
 * Waits six seconds after the scene starts, then loads the scene named Main.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lancher : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(StartGame());
    }

    private IEnumerator StartGame()
    {
        // WaitForSeconds counts scaled time, so a timeScale of zero delays the load.
        yield return new WaitForSeconds(6);
        SceneManager.LoadScene("Main");
    }

    // Update is called once per frame
    void Update()
    {
    }
}
