// Stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public List<object> Components = new();

        public T GetComponent<T>()
        {
            return (T)Components.Find(component => component is T);
        }

        /// <summary>
        /// Runs the coroutine to its end at once and blocks the thread for each WaitForSeconds,
        /// unlike Unity, which resumes it across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait)
                {
                    Thread.Sleep((int)(wait.Seconds * 1000));
                }
            }
        }
    }

    public record WaitForSeconds(float Seconds);

    public class AudioSource
    {
        public void Stop()
        {
            Console.WriteLine("Music stopped");
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Environment.Exit(0);
        }
    }

    public class Debug
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Set by the host.
        public static Action<string> Loaded;

        public static void LoadScene(string sceneName)
        {
            Loaded(sceneName);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public ClickEvent onClick = new();
    }

    public class ClickEvent
    {
        private Action listeners;

        public void AddListener(Action listener)
        {
            listeners += listener;
        }

        public void Invoke()
        {
            listeners?.Invoke();
        }
    }

    public class Text
    {
        public string Name;

        public string text
        {
            set { Console.WriteLine(Name + ": " + value); }
        }
    }
}
