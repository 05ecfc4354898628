// Plain stand-in for the Unity engine: the members src/ uses, no engine loop.
using System.Collections;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine;

public class GameObject
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public List<Component> components = new();

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() where T : Component
    {
        return gameObject.components.Find(component => component is T) as T;
    }

    /// <summary>
    /// This ignores original and adds a new component to an empty object, whereas Unity copies the
    /// original.
    /// </summary>
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component, new()
    {
        GameObject clone = new() { transform = new() { position = position, rotation = rotation } };
        return clone.AddComponent<T>();
    }
}

public class MonoBehaviour : Component
{
    public bool enabled = true;

    /// <summary>
    /// This drains the routine at once, ignoring yielded waits, whereas Unity resumes it over
    /// frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }
}

public class Transform
{
    public Vector3 position, forward;
    public Quaternion rotation;

    public void LookAt(Transform target)
    {
        forward = Vector3.Normalize(target.position - position);
    }
}

public class Collider : Component
{
}

public class SphereCollider : Collider
{
    public float radius;
}

public class Rigidbody : Component
{
    public bool useGravity = true;
}

public class Animator : Component
{
    public string trigger;

    public void SetTrigger(string name)
    {
        trigger = name;
    }
}

public record WaitForSeconds(float seconds);
