using System;
using UnityEngine;

// Small builders shared by the levels and the prefabs.
public static class Make
{
    public static Texture2D Tex(string name)
    {
        return new Texture2D(name);
    }

    // Textures prefix+first .. prefix+(first+count-1), e.g. mission1..mission10.
    public static Texture2D[] Texs(string prefix, int first, int count)
    {
        Texture2D[] all = new Texture2D[count];
        for (int i = 0; i < count; i++)
            all[i] = Tex(prefix + (first + i));
        return all;
    }

    public static AudioClip Clip(string name)
    {
        return new AudioClip(name);
    }

    // A level object with one script.
    public static T Obj<T>(string name) where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    public static T Obj<T>(string name, Vector3 position) where T : Component
    {
        T script = Obj<T>(name);
        script.transform.position = position;
        return script;
    }

    // A prefab with one script: setup sets its fields and adds its parts, then it leaves the level.
    public static GameObject Prefab<T>(string name, Action<T> setup) where T : Component
    {
        T script = Obj<T>(name);
        setup(script);
        return Host.Prefab(script.gameObject);
    }

    // A child object with a Renderer, at the parent's position.
    public static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.AddComponent<Renderer>();
        child.transform.parent = parent.transform;
        child.transform.localPosition = Vector3.zero;
        return child;
    }

    public static void Sphere(GameObject go, float radius)
    {
        go.AddComponent<SphereCollider>().radius = radius;
    }

    public static void Sound(GameObject go, string clip)
    {
        go.AddComponent<AudioSource>().clip = Clip(clip);
    }
}
