// Stand-in for Unity's engine (UnityEngine), not Unity itself: the built-in components and
// assets the scripts use. Textures and clips are named placeholders (no pixels, no sound).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        // Perspective projection: x and y in 0..1 across the screen (origin bottom-left), z the depth in world units.
        public Vector3 WorldToViewportPoint(Vector3 point)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (point - transform.position);
            // Always projects in perspective; a Unity camera can also be orthographic, which this
            // stub has no setting for.
            float halfHeight = local.z * (float)Math.Tan(fieldOfView * Math.PI / 360);
            float halfWidth = halfHeight * Screen.width / Screen.height;
            return new Vector3(0.5f + local.x / halfWidth / 2, 0.5f + local.y / halfHeight / 2, local.z);
        }

        internal override void CopyFrom(Component original)
        {
            base.CopyFrom(original);
            fieldOfView = ((Camera)original).fieldOfView;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        internal override void CopyFrom(Component original)
        {
            velocity = ((Rigidbody)original).velocity;
        }
    }

    public class Collider : Component
    {
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;

        internal override void CopyFrom(Component original)
        {
            radius = ((SphereCollider)original).radius;
        }
    }

    public class Collision
    {
        public Collision(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; private set; }
    }

    public class Light : Behaviour
    {
        public float intensity = 1;

        internal override void CopyFrom(Component original)
        {
            base.CopyFrom(original);
            intensity = ((Light)original).intensity;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        /// <summary>
        /// Stays true until Stop; in Unity, isPlaying turns false by itself when the clip finishes.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Host.PlaySound(clip);
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            // The position is ignored here; Unity plays the clip from a temporary source at that
            // point.
            Host.PlaySound(clip);
        }

        internal override void CopyFrom(Component original)
        {
            base.CopyFrom(original);
            clip = ((AudioSource)original).clip;
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class Renderer : Component
    {
        Material own;

        // Each renderer has its own material, made on first use.
        public Material material
        {
            get { return own ?? (own = new Material()); }
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public int renderQueue { get; set; }

        public Vector2 mainTextureOffset { get; set; }

        public void SetColor(string propertyName, Color color)
        {
            colors[propertyName] = color;
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(string name)
        {
            this.name = name;
        }
    }

    // Loading a file by URL: the texture is a placeholder named after the file.
    public class WWW
    {
        readonly string url;

        public WWW(string url)
        {
            this.url = url;
        }

        public Texture2D texture
        {
            // Nothing is downloaded, unlike Unity: this is just a placeholder named after the
            // URL's last segment.
            get { return new Texture2D(url.Substring(url.LastIndexOf('/') + 1)); }
        }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            Object found;
            return Host.Resources.TryGetValue(path, out found) ? found : null;
        }
    }

    public class GUIStyle
    {
    }
}
