// Stand-in for Unity's Transform and Space: a plain parent/children tree with a rotation kept as
// euler angles, that lets the game's code run.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space
    {
        Self
    }

    public class Transform : Component, IEnumerable
    {
        private Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        private Vector3 _eulerAngles;

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value); }
        }

        public void SetParent(Transform newParent)
        {
            if (!ReferenceEquals(_parent, null))
            {
                _parent.children.Remove(this);
            }
            _parent = newParent;
            if (!ReferenceEquals(newParent, null))
            {
                newParent.children.Add(this);
            }
        }

        /// <summary>
        /// Rotation in degrees about x, y and z, each in [0, 360).
        /// </summary>
        public Vector3 eulerAngles
        {
            get { return _eulerAngles; }
            set { _eulerAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        /// <summary>
        /// Turns by the given degrees about each axis. The angles are added, which is exact for a
        /// turn about one axis.
        /// </summary>
        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
        {
            eulerAngles = _eulerAngles + eulers;
        }

        private static float Wrap(float degrees)
        {
            degrees %= 360f;
            return degrees < 0f ? degrees + 360f : degrees;
        }

        /// <summary>
        /// Enumerates the children as they are now, so destroying them while looping is safe.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }
}
