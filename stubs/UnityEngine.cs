// Stand-in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Resumes each WaitForSeconds step on a pool thread and fails on other yields; Unity
        /// resumes on its main thread.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Task.Delay((int)(((WaitForSeconds)routine.Current).seconds * 1000)).ContinueWith(_ => StartCoroutine(routine));
            }
        }
    }

    record WaitForSeconds(float seconds);

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public record Sprite(string name);

    public class Animator
    {
        public List<string> triggers = new();
        public void SetTrigger(string name) => triggers.Add(name);
    }

    enum KeyCode
    {
        Escape
    }

    static class Input
    {
        public static KeyCode? pressed;
        public static bool GetKeyDown(KeyCode key) => key == pressed;
    }

    public static class Application
    {
        public static int targetFrameRate;
        public static bool isQuitting;
        public static void Quit() => isQuitting = true;
    }

    public static class Screen
    {
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class QualitySettings
    {
        public static int vSyncCount = 1;
    }

    static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite;
    }

    public class Button
    {
        public GameObject gameObject = new();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, System.Action> scenes = new();
        /// <summary>
        /// Runs at once; Unity completes loading a frame later.
        /// </summary>
        public static void LoadScene(string sceneName) => scenes[sceneName]();
    }
}
