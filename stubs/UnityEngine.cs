// A plain stand-in for Unity: only what src/ and example/ call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public bool destroyed;
        /// <summary>
        /// This only sets a flag, whereas Unity destroys the object at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj) { obj.destroyed = true; }
    }

    public class GameObject : Object
    {
        public List<Component> components = new List<Component>();
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component { return (T)gameObject.components.Find(c => c is T); }
        /// <summary>
        /// This calls the method on this component only and throws if it is missing, whereas Unity
        /// calls it on every script of the GameObject.
        /// </summary>
        public void SendMessage(string name) { GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null); }
    }

    public class MonoBehaviour : Component
    {
        IEnumerator routine;
        float espera;
        public void StartCoroutine(IEnumerator coroutine)
        {
            routine = coroutine;
            Resume();
        }
        public void StopAllCoroutines() { routine = null; }
        public void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            SendMessage("Update");
            if (routine != null && (espera -= deltaTime) <= 0)
            {
                Resume();
            }
        }
        /// <summary>
        /// Every yield must be a WaitForSeconds here, whereas Unity also accepts null.
        /// </summary>
        void Resume() { espera = routine.MoveNext() ? ((WaitForSeconds)routine.Current).seconds : float.MaxValue; }
    }

    public class WaitForSeconds
    {
        public float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class TextAreaAttribute : System.Attribute
    {
        public TextAreaAttribute(int minLines, int maxLines) { }
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color white => new Color(1, 1, 1, 1);
    }

    public enum KeyCode { Return, KeypadEnter }

    public static class Input
    {
        public static KeyCode? held;
        public static bool GetKey(KeyCode key) { return held == key; }
    }

    public static class Time { public static float deltaTime; }
}

namespace UnityEngine.Playables
{
    public class PlayableDirector : Component
    {
        public bool playing;
        public void Play() { playing = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static object loaded;
        public static void LoadScene(int sceneBuildIndex) { loaded = sceneBuildIndex; }
        public static void LoadScene(string sceneName) { loaded = sceneName; }
    }
}

namespace UnityEngine.UI
{
    public class Slider : Component { public float value, maxValue; }
    public class Image : Component { public Color color; }
    public class Toggle : Component { public bool isOn; }
}

namespace UnityEngine.InputSystem { }

namespace TMPro
{
    public class TMP_Text : UnityEngine.Component { public string text; }
}
