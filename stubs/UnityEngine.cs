// Stand-in for the Unity engine, which is not rebuilt: only the objects, names and components
// that the mod and the replacements beside it use. Nothing is rendered, simulated or loaded.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

/// <summary>
/// Base of every engine object; here only its name.
/// </summary>
public class Object
{
    public string name { get; set; }
}

/// <summary>
/// An object in the scene, holding the components added to it.
/// </summary>
public class GameObject : Object
{
    private readonly List<Component> m_components = new();

    public GameObject(string name)
    {
        this.name = name;
    }

    public GameObject gameObject => this;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this, name = name };
        m_components.Add(component);
        return component;
    }

    /// <summary>
    /// The first component of type T, or null when the object has none.
    /// </summary>
    public T GetComponent<T>() where T : Component => m_components.OfType<T>().FirstOrDefault();
}

/// <summary>
/// A part of a GameObject.
/// </summary>
public class Component : Object
{
    public GameObject gameObject { get; internal set; }
}

/// <summary>
/// A component with script behaviour; the engine calls its Awake.
/// </summary>
public class MonoBehaviour : Component
{
}
