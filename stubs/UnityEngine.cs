// Stand-in for the Unity engine.
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class GameObject : List<Component>
{
    public bool activeSelf = true;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        Add(component);
        component.Send("Awake");
        component.Send("OnEnable");
        return component;
    }

    public void SetActive(bool value)
    {
        if (value != activeSelf)
            SendMessage((activeSelf = value) ? "OnEnable" : "OnDisable");
    }

    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in this)
            component.Send(methodName, args);
    }
}

public class Component
{
    public GameObject gameObject;

    /// <summary>
    /// With no match, First throws here, whereas Unity's GetComponent returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.OfType<T>().First();

    internal void Send(string name, params object[] args)
    {
        var type = GetType();
        var flags = Instance | Public | NonPublic;
        while (type != null && type.GetMethod(name, flags) == null)
            type = type.BaseType;
        type?.GetMethod(name, flags).Invoke(this, args);
    }
}

public class MonoBehaviour : Component
{
    static List<MonoBehaviour> behaviours = new();
    static List<IEnumerator> coroutines = new();
    static int started;

    public MonoBehaviour() => behaviours.Add(this);

    public void StartCoroutine(IEnumerator routine)
    {
        routine.MoveNext();
        coroutines.Add(routine);
    }

    public static void Frame()
    {
        for (; started < behaviours.Count; started++)
            behaviours[started].Send("Start");
        // Update reaches every behaviour, including those on inactive objects, unlike Unity.
        behaviours.ForEach(x => x.Send("Update"));
        coroutines.RemoveAll(x => !x.MoveNext());
    }
}

public class SpriteRenderer : Component
{
    public bool enabled = true;
}

public class Rigidbody2D : Component
{
    public static implicit operator bool(Rigidbody2D body) => body is not null;
}

public class Collider2D : Component
{
    /// <summary>
    /// A settable field here; in Unity it is read-only.
    /// </summary>
    public Rigidbody2D attachedRigidbody;
}
