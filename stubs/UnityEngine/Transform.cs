// Stand-in for Unity's engine (UnityEngine), not Unity itself: Transform with a parent,
// local values and world values derived through the parent chain.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        /// <summary>
        /// Keeps world position and rotation but leaves localScale unchanged, so world scale can
        /// change under a scaled parent; Unity's parent setter also adjusts the local scale to keep
        /// the world scale.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                SetParent(value);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        internal void SetParent(Transform value)
        {
            if ((object)parentTransform != null)
                parentTransform.children.Remove(this);
            parentTransform = value;
            if ((object)value == null)
                return;
            value.children.Add(this);
            if (value.gameObject.prefab)
                Host.Prefab(gameObject);
        }

        public Vector3 position
        {
            get { return (object)parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = (object)parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return (object)parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = (object)parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
        }

        // Scale of the object in the world (exact for unrotated parents, which is all the game has).
        public Vector3 lossyScale
        {
            get { return (object)parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 inParent = localPosition + localRotation * Vector3.Scale(localScale, point);
            return (object)parentTransform == null ? inParent : parentTransform.TransformPoint(inParent);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 inParent = (object)parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
            Vector3 local = Quaternion.Inverse(localRotation) * (inParent - localPosition);
            return new Vector3(Divide(local.x, localScale.x), Divide(local.y, localScale.y), Divide(local.z, localScale.z));
        }

        static float Divide(float value, float scale)
        {
            return scale == 0 ? 0 : value / scale;
        }

        // Rotate and Translate work in local space (Unity's default, Space.Self).
        public void Rotate(float x, float y, float z)
        {
            localRotation = localRotation * Quaternion.Euler(x, y, z);
        }

        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }

        internal override void CopyFrom(Component original)
        {
            var other = (Transform)original;
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }
    }
}
