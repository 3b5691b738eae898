// Stand-in for the Unity engine.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Rigidbody2D rigidbody2D => gameObject.GetComponent<Rigidbody2D>();
}

public class MonoBehaviour : Component { }

public class Transform {
    public Vector3 position;
}

public class GameObject {
    static Dictionary<string, GameObject> scene = [];
    List<Component> components = [];
    public Transform transform = new();
    public GameObject (string name) => scene[name] = this;
    public static GameObject Find (string name) => scene.GetValueOrDefault(name);
    public T AddComponent<T> () where T : Component, new() {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T> () where T : Component => (T)components.Find(c => c is T);
    /// <summary>
    /// This stub calls only non-public instance methods, unlike Unity, which also calls public
    /// ones.
    /// </summary>
    public void SendMessage (string methodName) {
        foreach (Component component in components.ToArray())
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Rigidbody2D : Component {
    public Vector2 velocity;
    /// <summary>
    /// Velocity changes at once by force times 0.02, ignoring mass, unlike Unity, which applies
    /// forces during the physics step.
    /// </summary>
    public void AddForce (Vector2 force) => velocity += force * 0.02f;
}

public static class VectorExtensions {
    extension (Vector3 v) {
        public float x => v.X;
        public float y => v.Y;
        public float magnitude => v.Length();
        public Vector3 normalized => Vector3.Normalize(v);
        public static Vector3 back => new(0, 0, -1);
    }
}

public static class Input {
    public static float GetAxis (string axisName) => Convert.ToSingle(Environment.GetEnvironmentVariable(axisName));
}

public static class Random {
    public static int Range (int min, int max) => System.Random.Shared.Next(min, max);
}

public class AudioClip {
    public string name;
}

public class AudioSource : Component {
    public AudioClip clip;
    public void Play () => Console.WriteLine("playing " + clip.name);
}
