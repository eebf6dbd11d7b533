/*
 * Keeps a click score and a background-music flag in static fields, so both outlive scene reloads;
 * Btn raises Score, and Stop clears the flag and stops the audio.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.Debug;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public static int Score = 0;
    public static bool IsPlayBg = true;
    public Button Btn;
    public Button Stop;
    public Text Count;
    public AudioSource AudioSource;

    void Start()
    {
        // The label shows Score as it was when Start ran; later Btn clicks raise Score without
        // redrawing it.
        FreshCount();
        Btn.onClick.AddListener(() => { Score++; });
        Stop.onClick.AddListener(() =>
        {
            IsPlayBg = false;
            AudioSource.Stop();
        });
    }

    private void FreshCount()
    {
        Count.text = Score.ToString();
    }
}
