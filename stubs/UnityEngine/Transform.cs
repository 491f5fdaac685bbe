// Stand-in for the game engine's transform: where a GameObject sits, and under which parent.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        /// <summary>
        /// The child of that name, or null.
        /// </summary>
        public Transform Find(string name)
        {
            return children.Find(child => child.gameObject.name == name);
        }
    }
}
