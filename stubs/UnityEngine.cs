// Stand-in for the Unity engine: only the members that the scripts call, doing their work outside Unity.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        /// <summary>
        /// This stub runs the whole routine at once and ignores what it yields, unlike Unity, which
        /// steps a coroutine across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        public Transform transform = new Transform();
        public T GetComponent<T>() => (T)(object)scripts.Find(s => s is T);
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var script = new T { gameObject = this };
            scripts.Add(script);
            return script;
        }
        /// <summary>
        /// This stub skips a name that no script has without a word, unlike Unity, which by default
        /// logs an error when a message has no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var s in scripts)
                s.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(s, null);
        }
    }

    public class Transform
    {
        public Vector3 localScale = Vector3.One;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
    }

    public class WWWForm
    {
        internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        public void AddField(string fieldName, string value) => fields[fieldName] = value;
        public void AddField(string fieldName, int i) => fields[fieldName] = i.ToString();
    }

    // Hands the form to the game server's stand-in in process; nothing goes out to the network.
    public class WWW
    {
        public string text = "", error;
        public WWW(string url, WWWForm form)
        {
            try { text = GameServer.Post(new Uri(url).AbsolutePath, form.fields); }
            catch (Exception e) { error = e.Message; }
        }
    }
}

namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour { public string text; }
    public class Text : MonoBehaviour { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}

namespace UnityEngine.Networking { }
