// Stand-in for the Unity engine and Odin Inspector, which are not here.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        internal bool kept;

        public static void DontDestroyOnLoad(Object target) => target.kept = true;
    }

    public class ScriptableObject : Object { }

    public class GameObject : Object
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Scene scene = SceneManager.GetActiveScene();
            // Runs the whole routine in this one call, unlike Unity, which steps it once per
            // frame; it stops early once the active scene changes, unless DontDestroyOnLoad marked
            // this object.
            while (routine.MoveNext() && (gameObject.kept || scene == SceneManager.GetActiveScene())) { }
            return new Coroutine();
        }
    }

    public class Coroutine { }

    public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

    public class AsyncOperation { public bool isDone => true; }

    public class CanvasGroup { public float alpha; }

    public static class Time { public static float deltaTime => 1f / 60; }

    public class SerializeField : Attribute { }

    public class CreateAssetMenuAttribute : Attribute { public string fileName, menuName; public int order; }

    public static class Engine
    {
        public static T Load<T>(this T target, params (string name, object value)[] fields)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            foreach (var (name, value) in fields)
                typeof(T).GetField(name, flags).SetValue(target, value);
            typeof(T).GetMethod("Awake", flags)?.Invoke(target, null);
            return target;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public class Scene { public string name; }

    public static class SceneManager
    {
        private static Scene active = new Scene();

        public static Scene GetActiveScene() => active;

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            // Switches the scene at once, so isDone is already true.
            active = new Scene { name = sceneName };
            return new AsyncOperation();
        }
    }
}

namespace Sirenix.OdinInspector
{
    public class TitleAttribute : Attribute { public TitleAttribute(string title) { } }

    public class HideIfAttribute : Attribute { public HideIfAttribute(string condition) { } }
}
