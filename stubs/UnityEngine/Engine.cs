// Stand-in for the Unity engine's player loop: the scene's objects, prefab assets, cloning,
// deferred destruction, Invoke, the script messages (Awake, Start, Update, FixedUpdate,
// OnTriggerEnter2D) and one frame step. The console player drives it; Unity is not here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly Assembly engineAssembly = typeof(Engine).Assembly;

        /// <summary>True once the scene is loaded: new objects then wake at once.</summary>
        public static bool Running { get; private set; }

        /// <summary>Exceptions thrown by scripts; like Unity, the frame goes on after one.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        internal static IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.destroyed); } }

        /// <summary>The scene's live objects, in creation order.</summary>
        public static IReadOnlyList<GameObject> SceneObjects { get { return objects.Where(g => !g.destroyed).ToList(); } }

        internal static void Register(GameObject go) { objects.Add(go); }

        /// <summary>Ends the scene: every object is destroyed and the clock, input and physics
        /// settings start anew.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects) MarkDestroyed(go);
            objects.Clear();
            invokes.Clear();
            destroys.Clear();
            Errors.Clear();
            Running = false;
            Time.frameCount = 0;
            Input.EndFrame();
            Physics2D.ResetSettings();
            Random.InitState(1);
            Application.QuitRequested = false;
        }

        /// <summary>Makes a hierarchy a prefab asset: it takes no frames and is not found by Find
        /// or physics; Instantiate copies it into the scene.</summary>
        public static void MakeAsset(GameObject go)
        {
            foreach (GameObject g in Hierarchy(go))
            {
                g.isAsset = true;
                objects.Remove(g);
            }
        }

        static List<GameObject> Hierarchy(GameObject root)
        {
            List<GameObject> list = new List<GameObject> { root };
            foreach (Transform child in root.transform.children.ToList()) list.AddRange(Hierarchy(child.gameObject));
            return list;
        }

        /// <summary>Loads the built scene: Awake on the active objects in creation order, then Start.</summary>
        public static void Load()
        {
            Running = true;
            foreach (GameObject go in objects.ToList()) Wake(go);
            RunStarts();
        }

        static void Wake(GameObject go)
        {
            if (go.awoken || go.destroyed || !go.activeInHierarchy) return;
            go.awoken = true;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList()) Call(mb, "Awake");
        }

        internal static void Activated(GameObject go)
        {
            if (!Running) return;
            foreach (GameObject g in Hierarchy(go)) Wake(g);
        }

        static IEnumerable<MonoBehaviour> LiveBehaviours()
        {
            foreach (GameObject go in objects.ToList())
            {
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (!mb.destroyed && mb.enabled && go.awoken && go.activeInHierarchy) yield return mb;
                }
            }
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour mb in LiveBehaviours().Where(m => !m.started).ToList())
            {
                mb.started = true;
                Call(mb, "Start");
            }
        }

        /// <summary>One frame: input, Update, FixedUpdate, animations, trigger contacts, due
        /// Invokes, destroys. A frame lasts Time.deltaTime.</summary>
        public static void Step(Action input = null)
        {
            Time.frameCount++;
            input?.Invoke();
            RunStarts();
            foreach (MonoBehaviour mb in LiveBehaviours().Where(m => m.started)) Call(mb, "Update");
            RunStarts();
            // FixedUpdate runs exactly once per frame, after Update; Unity runs it zero or more
            // times per frame, before Update, as fixed steps fall due.
            foreach (MonoBehaviour mb in LiveBehaviours().Where(m => m.started)) Call(mb, "FixedUpdate");
            foreach (GameObject go in objects.ToList().Where(g => g.activeInHierarchy))
                foreach (Animator anim in go.components.OfType<Animator>().ToList()) anim.Tick();
            Physics2D.Contacts();
            RunInvokes();
            RunDestroys();
            Input.EndFrame();
        }

        static void RunInvokes()
        {
            foreach (var inv in invokes.Where(i => i.due <= Time.timeAsDouble + 1e-6).ToList())
            {
                invokes.Remove(inv);
                if (!inv.target.destroyed) Call(inv.target, inv.method);
            }
        }

        static void RunDestroys()
        {
            foreach (var d in destroys.Where(d => d.due <= Time.timeAsDouble + 1e-6).ToList())
            {
                destroys.Remove(d);
                if (d.target is GameObject go)
                {
                    go.transform.SetParent(null);
                    MarkDestroyed(go);
                    objects.RemoveAll(g => g.destroyed);
                }
                else if (d.target is Component c && c.gameObject != null)
                {
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                }
                else d.target.destroyed = true;
            }
        }

        static void MarkDestroyed(GameObject go)
        {
            foreach (GameObject g in Hierarchy(go))
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
            }
        }

        internal static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            destroys.Add((obj, Time.timeAsDouble + Math.Max(0f, t)));
        }

        internal static void Invoke(MonoBehaviour mb, string method, float time)
        {
            invokes.Add((mb, method, Time.timeAsDouble + time));
        }

        internal static void CancelInvoke(MonoBehaviour mb, string method)
        {
            invokes.RemoveAll(i => ReferenceEquals(i.target, mb) && i.method == method);
        }

        /// <summary>Calls a script message by name, private ones and those of base classes too.
        /// A method that takes an argument is called only when one is given.</summary>
        public static void Call(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, arg != null);
            if (m == null) return;
            try
            {
                m.Invoke(mb, arg == null ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Errors.Add(e.InnerException);
                Console.Error.WriteLine("Exception in " + mb.GetType().Name + "." + name + ": " + e.InnerException);
            }
        }

        static MethodInfo FindMethod(Type type, string name, bool withArg)
        {
            if (methods.TryGetValue((type, name + withArg), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == (withArg ? 1 : 0));
                if (found != null) break;
            }
            methods[(type, name + withArg)] = found;
            return found;
        }

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original is Component comp ? comp.gameObject : (GameObject)original;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyObjects(source, map);
            foreach (KeyValuePair<Object, Object> pair in map.ToList())
            {
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            copy.name = source.name + "(Clone)";
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            if (Running) foreach (GameObject g in Hierarchy(copy)) Wake(g);
            return map[original];
        }

        static GameObject CopyObjects(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name) { layer = source.layer, tag = source.tag };
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(n);
                map[c] = n;
            }
            foreach (Transform child in source.transform.children)
            {
                if (child.destroyed) continue;
                CopyObjects(child.gameObject, map).transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        /// <summary>Copies what Unity serializes: every field of the engine's own components, and
        /// the public or [SerializeField] fields of scripts. References into the copied hierarchy
        /// point at the copies; lists and arrays are new.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool engine = t.Assembly == engineAssembly;
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField));
                    if ((!engine && !serialized) || f.IsInitOnly && !engine) continue;
                    object value = f.GetValue(from);
                    if (TryCopyValue(value, f.FieldType, map, out object copied)) f.SetValue(to, copied);
                }
            }
        }

        static bool TryCopyValue(object value, Type type, Dictionary<Object, Object> map, out object copied)
        {
            copied = value;
            if (value == null || value is string || type.IsValueType) return true;
            if (value is Object o)
            {
                copied = map.TryGetValue(o, out Object m) ? m : o;
                return true;
            }
            if (value is Array array)
            {
                Array a = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    TryCopyValue(array.GetValue(i), type.GetElementType(), map, out object e);
                    a.SetValue(e, i);
                }
                copied = a;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                Type element = type.GetGenericArguments()[0];
                foreach (object item in (IList)value)
                {
                    TryCopyValue(item, element, map, out object e);
                    list.Add(e);
                }
                copied = list;
                return true;
            }
            // Other reference-typed fields, such as a plain [Serializable] class, keep the value
            // the new component got from its constructor; Unity would copy such a serializable
            // object into the clone.
            return false;
        }
    }

    public static class Time
    {
        public static int frameCount;
        /// <summary>
        /// Every frame lasts 0.02 seconds here, whatever targetFrameRate says; Unity measures the
        /// real time since the last frame.
        /// </summary>
        public static float deltaTime { get { return 0.02f; } }
        public static float fixedDeltaTime { get { return 0.02f; } }
        /// <summary>
        /// Time moves only when Step raises frameCount, so 50 steps make one second; Unity's clock
        /// follows real time.
        /// </summary>
        public static double timeAsDouble { get { return frameCount * 0.02; } }
        public static float time { get { return (float)timeAsDouble; } }
    }

    public static class Application
    {
        public static int targetFrameRate;

        /// <summary>Set by Quit; the player's loop ends on it.</summary>
        public static bool QuitRequested;

        /// <summary>
        /// This only sets the flag; Unity's Quit closes the running player.
        /// </summary>
        public static void Quit() { QuitRequested = true; }
    }
}
