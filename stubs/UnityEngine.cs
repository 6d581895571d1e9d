// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): only the
// members the game's scripts call, plus Host, the part of Unity that runs a scene: it sends Awake to
// every component, then Start, then steps frames that advance time and resume coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Host.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// This searches inactive children too, whereas Unity's GetComponentInChildren by default
        /// returns a component only from an active GameObject.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            var own = GetComponent<T>();
            if (own != null)
                return own;
            foreach (var child in transform.children)
            {
                var found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default;
        }

        /// <summary>Calls the named method, of any access, on every MonoBehaviour that has one.</summary>
        public void SendMessage(string methodName)
        {
            // A method name that no behaviour has is silently ignored here, while Unity's
            // SendMessage by default logs an error when nothing receives it.
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                for (var type = behaviour.GetType(); type != null; type = type.BaseType)
                {
                    var method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                    if (method != null)
                    {
                        method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
                        break;
                    }
                }
            }
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that is not defined gives null in this stub, unlike Unity, which throws.
            return Host.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Host.StartCoroutine(routine);
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];
    }

    public class RectTransform : Transform
    {
    }

    public class Collider2D : Behaviour
    {
    }

    public class Animator : Behaviour
    {
        /// <summary>The state last played, as its hash; 0 before any.</summary>
        public int playedStateHash;

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            // Only records the hash; no state plays, unlike Unity's Animator.
            playedStateHash = stateNameHash;
        }

        public static int StringToHash(string name)
        {
            int hash = 17;
            foreach (char c in name)
                hash = unchecked(hash * 31 + c);
            return hash;
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            // No clip plays and isPlaying never clears, while Unity's turns false once the
            // animation ends.
            isPlaying = true;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            // Plays no sound, and isPlaying stays true, unlike Unity, where it turns false when
            // the clip ends.
            isPlaying = true;
        }
    }

    /// <summary>Saved integers, kept in PlayerPrefs.txt in the working directory, one key=value a line.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(FileName)
            ? File.ReadAllLines(FileName).Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => int.Parse(l.Substring(l.IndexOf('=') + 1)))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(FileName, Values.Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>Forgets what is held in memory, so the next read is from the file, as after a restart.</summary>
        internal static void Forget()
        {
            values = null;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            // Writes to standard error rather than to Unity's console.
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// The host loop: holds the loaded scene's objects, starts them, steps frames and resumes
    /// coroutines, and delivers clicks.
    /// </summary>
    public static class Host
    {
        class Routine
        {
            public IEnumerator body;
            public float resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static float time;

        /// <summary>Unloads the current scene: its objects and coroutines are gone and time starts at 0.</summary>
        public static void NewScene()
        {
            objects.Clear();
            routines.Clear();
            time = 0f;
        }

        /// <summary>Sends Awake to every component of the scene, then Start.</summary>
        public static void StartScene()
        {
            // Awake and Start also reach the components of inactive objects here, unlike Unity,
            // which waits until an object is active.
            foreach (var o in objects.ToArray())
                o.SendMessage("Awake");
            foreach (var o in objects.ToArray())
                o.SendMessage("Start");
        }

        /// <summary>Steps frames of the given length until the given time has passed.</summary>
        public static void Run(float seconds, float frame = 1f / 30f)
        {
            for (float end = time + seconds; time < end;)
                Step(frame);
        }

        static void Step(float frame)
        {
            time += frame;
            foreach (var routine in routines.ToArray())
            {
                if (routine.resumeAt <= time)
                    Resume(routine);
            }
        }

        /// <summary>A mouse click on the object: sent only where it is active and its Collider2D enabled.</summary>
        public static bool Click(GameObject target)
        {
            var collider = target.GetComponent<Collider2D>();
            if (!target.activeInHierarchy || collider == null || !collider.enabled)
                return false;
            target.SendMessage("OnMouseDown");
            return true;
        }

        /// <summary>Quits the program: PlayerPrefs are written, and read again at the next start.</summary>
        public static void Quit()
        {
            PlayerPrefs.Save();
            PlayerPrefs.Forget();
            NewScene();
        }

        internal static void StartCoroutine(IEnumerator body)
        {
            var routine = new Routine { body = body };
            routines.Add(routine);
            Resume(routine);
        }

        static void Resume(Routine routine)
        {
            if (!routine.body.MoveNext())
                routines.Remove(routine);
            else if (routine.body.Current is WaitForSeconds wait)
                routine.resumeAt = time + wait.seconds;
            else
                routine.resumeAt = time + 1e-6f;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
        public float lineSpacing = 1f;
    }

    public class Image : MonoBehaviour
    {
        public float fillAmount = 1f;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The name of the scene last loaded; null before any.</summary>
        public static string loadedScene;

        public static void LoadScene(string sceneName)
        {
            // Only records the name; unlike Unity, no scene is loaded and the current objects
            // stay.
            loadedScene = sceneName;
        }
    }
}
