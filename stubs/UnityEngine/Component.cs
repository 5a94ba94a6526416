// Stand-in for UnityEngine.Component and Behaviour: parts attached to a GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject gameObjectField;

        public GameObject gameObject { get { return gameObjectField; } }
        public Transform transform { get { return gameObjectField?.transform; } }
        public override string name { get { return gameObjectField != null ? gameObjectField.name : base.name; } set { if (gameObjectField != null) gameObjectField.name = value; else base.name = value; } }
        /// <summary>
        /// An undefined tag just compares unequal in this stub; Unity reports an error for a tag
        /// missing from the project's tag list.
        /// </summary>
        public bool CompareTag(string tag) { return gameObjectField.tag == tag; }
        public T GetComponent<T>() { return gameObjectField.GetComponent<T>(); }
        public Component[] GetComponents(Type type) { return gameObjectField.GetComponents(type); }
        public T[] GetComponents<T>() { return gameObjectField.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObjectField.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return gameObjectField.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return gameObjectField.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObjectField.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObjectField.GetComponentInParent<T>(); }

        public void SendMessage(string methodName) { gameObjectField.SendMessage(methodName); }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (this is Transform && gameObjectField != null && !gameObjectField.destroyed) return; // a Transform goes with its GameObject
            OnDestroying();
            destroyed = true;
            gameObjectField?.components.Remove(this);
        }
        internal virtual void OnDestroying() { }
    }

    public partial class Behaviour : Component
    {
        [SerializeField] bool enabledField = true;
        public bool enabled
        {
            get { return enabledField; }
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (this is MonoBehaviour mb && gameObjectField != null) mb.RefreshState(gameObjectField.activeInHierarchy);
            }
        }
    }
}
