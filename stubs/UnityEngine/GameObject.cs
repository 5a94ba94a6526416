// Stand-in for UnityEngine.GameObject: a named node of components in the scene hierarchy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool activeSelfField = true;
        internal bool keepOnLoad;
        internal bool isAsset;
        // A blank placeholder for missing art: Find answers a new empty child, GetComponent a new component.
        internal bool placeholder;
        Transform transformField;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            transformField = new Transform();
            Attach(transformField);
            if (!asset) EngineLoop.roots.Add(this);
        }

        public Transform transform { get { return transformField; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is kept in this stub, though Unity allows only 0 to 31; Physics.Raycast tests
        /// the bit 1 &lt;&lt; layer, and C# takes that shift count modulo 32.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted in this stub; Unity rejects a tag not defined in the project's
        /// tag list with an error.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get { return activeSelfField; } }
        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelfField || destroyed) return false;
                Transform p = transformField.parent;
                return p == null ? !isAsset : p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfField == value) return;
            activeSelfField = value;
            RefreshActive();
        }
        public void SetActiveRecursively(bool state)
        {
            foreach (Transform t in transformField) t.gameObject.SetActiveRecursively(state);
            SetActive(state);
        }

        // Runs Awake/OnEnable/OnDisable as the object's place in an active hierarchy changes.
        internal void RefreshActive()
        {
            bool active = activeInHierarchy;
            if (!active) EngineLoop.StopCoroutinesOn(this);
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb) mb.RefreshState(active);
            foreach (Transform child in transformField.children.ToArray()) child.gameObject.RefreshActive();
        }

        void Attach(Component c)
        {
            c.gameObjectField = this;
            components.Add(c);
        }

        public Component AddComponent(Type componentType)
        {
            // In this stub, [RequireComponent] types are not added alongside, and a second
            // Transform or a [DisallowMultipleComponent] duplicate is not refused, as Unity would
            // refuse it.
            Component c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            if (placeholder && c is MonoBehaviour) FillBlankReferences(c);
            // A placeholder model's renderer draws with a blank material.
            if (placeholder && c is Renderer r) r.sharedMaterial = new Material();
            if (c is MonoBehaviour mb) mb.RefreshState(activeInHierarchy);
            return c;
        }

        // A script on a placeholder prefab: the engine components its serialized fields would have
        // referenced on the prefab are blank ones added beside it, one for each field.
        void FillBlankReferences(Component c)
        {
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), false);
                if (serialized && f.FieldType.Assembly == typeof(GameObject).Assembly && typeof(Component).IsAssignableFrom(f.FieldType)
                    && !f.FieldType.IsAbstract && !typeof(Transform).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)
                    f.SetValue(c, AddComponent(f.FieldType));
            }
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        static bool Live(Component c) { return !ReferenceEquals(c, null) && !c.destroyed; }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (Live(c) && type.IsInstanceOfType(c)) return c;
            Type kind = placeholder && typeof(Component).IsAssignableFrom(type) ? (type.IsAbstract ? BlankKind(type) : type) : null;
            return kind == null ? null : AddComponent(kind);
        }
        // An abstract kind asked of a placeholder (a tween, a widget): the first of its concrete kinds by name stands for it.
        static Type BlankKind(Type type)
        {
            return type.Assembly.GetTypes().Where(t => type.IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).OrderBy(t => t.Name).FirstOrDefault();
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            foreach (Component c in components) if (Live(c) && c.GetType().Name == type) return c;
            return null;
        }
        public Component[] GetComponents(Type type) { return components.Where(c => Live(c) && type.IsInstanceOfType(c)).ToArray(); }
        public T[] GetComponents<T>() { return GetComponents(typeof(T)).Cast<T>().ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(GetComponents<T>()); }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy && !isAsset) return null;
            foreach (Component c in components) if (Live(c) && type.IsInstanceOfType(c)) return c;
            foreach (Transform child in transformField.children)
            {
                if (!includeInactive && !child.gameObject.activeSelf) continue;
                Component found = child.gameObject.GetComponentInChildren(type, includeInactive);
                if (found != null) return found;
            }
            if (placeholder) return GetComponent(type);
            return null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var found = new List<Component>();
            CollectInChildren(type, includeInactive, found, true);
            return found.ToArray();
        }
        void CollectInChildren(Type type, bool includeInactive, List<Component> found, bool top)
        {
            if (!includeInactive && !(top ? activeInHierarchy || isAsset : activeSelf)) return;
            found.AddRange(GetComponents(type));
            foreach (Transform child in transformField.children) child.gameObject.CollectInChildren(type, includeInactive, found, false);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren(typeof(T), false).Cast<T>().ToArray(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = transformField; t != null; t = t.parent)
            {
                // Inactive objects are searched too in this stub; Unity's GetComponentInParent
                // without includeInactive returns only components on active objects.
                Component c = t.gameObject.components.FirstOrDefault(x => Live(x) && type.IsInstanceOfType(x));
                if (c != null) return c;
            }
            return null;
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!activeInHierarchy) return;
            bool received = false;
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb && Live(mb)) received |= mb.CallMessage(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            // The options are only passed down and never checked, so no error is logged when
            // nothing in the tree receives the message, whereas Unity's RequireReceiver reports
            // one.
            SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in transformField.children.ToArray()) child.gameObject.BroadcastMessage(methodName, parameter, options);
        }

        // Find: an active object by name, or by a path of names ("A/B"; a leading '/' starts at a top-level object).
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool fromRoot = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in EngineLoop.AllGameObjects().ToArray())
            {
                if (go.name != parts[0] || !go.activeInHierarchy || (fromRoot && go.transform.parent != null)) continue;
                Transform t = go.transform;
                for (int i = 1; t != null && i < parts.Length; i++)
                {
                    Transform next = null;
                    foreach (Transform c in t.children) if (c.gameObject.name == parts[i] && c.gameObject.activeSelf) { next = c; break; }
                    t = next;
                }
                if (t != null) return t.gameObject;
            }
            return null;
        }


        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in transformField.children.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in components.ToArray()) c.DestroyNow();
            destroyed = true;
            Transform p = transformField.parent;
            if (p != null) p.children.Remove(transformField);
            EngineLoop.roots.Remove(this);
        }

        // Instantiate: copies the hierarchy and the serialized fields of its components (public or
        // [SerializeField]), pointing references inside the hierarchy at the copies, as the engine does.
        internal GameObject Clone(Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject copy = CloneTree(map, pairs, true);
            foreach (var pair in pairs) CopySerialized(pair.Key, pair.Value, map);
            if (parent != null) copy.transformField.SetParent(parent, false);
            copy.RefreshActive();
            return copy;
        }
        GameObject CloneTree(Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs, bool top)
        {
            var copy = new GameObject(top ? name + "(Clone)" : name, false);
            copy.activeSelfField = false; // kept inactive until the whole tree is built
            copy.layer = layer; copy.tag = tag; copy.placeholder = placeholder;
            map[this] = copy;
            map[transformField] = copy.transformField;
            copy.transformField.CopyLocal(transformField);
            foreach (Component c in components)
            {
                if (c is Transform || !Live(c)) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(cc);
                map[c] = cc;
                pairs.Add(new KeyValuePair<Component, Component>(c, cc));
            }
            foreach (Transform child in transformField.children)
            {
                GameObject cchild = child.gameObject.CloneTree(map, pairs, false);
                EngineLoop.roots.Remove(cchild);
                cchild.transformField.parentField = copy.transformField;
                copy.transformField.children.Add(cchild.transformField);
            }
            copy.activeSelfField = activeSelfField;
            return copy;
        }
        static object Mapped(object v, Dictionary<Object, Object> map)
        {
            return v is Object o && map.TryGetValue(o, out Object n) ? n : v;
        }
        static void CopySerialized(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
                    Type ft = f.FieldType;
                    object v = f.GetValue(from);
                    if (typeof(Delegate).IsAssignableFrom(ft)) continue;
                    if (v is Array a)
                    {
                        Array na = (Array)a.Clone();
                        for (int i = 0; i < na.Length; i++) na.SetValue(Mapped(na.GetValue(i), map), i);
                        v = na;
                    }
                    else if (v is System.Collections.IList list && ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        var nl = (System.Collections.IList)Activator.CreateInstance(ft);
                        foreach (object e in list) nl.Add(Mapped(e, map));
                        v = nl;
                    }
                    else if (!ft.IsValueType && ft != typeof(string) && !typeof(Object).IsAssignableFrom(ft) && (ft.IsGenericType || !ft.IsSerializable)) continue;
                    else v = Mapped(v, map);
                    f.SetValue(to, v);
                }
        }
    }

}
