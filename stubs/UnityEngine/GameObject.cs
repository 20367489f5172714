// Stand-in for Unity's GameObject: components on one object, with no hierarchy.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
    internal static readonly List<GameObject> All = new();
    internal readonly List<Component> Components = new();

    public GameObject(string name = "GameObject")
    {
        this.name = name;
        transform = AddComponent<Transform>();
        All.Add(this);
    }

    public Transform transform { get; }
    public bool activeSelf { get; private set; } = true;
    internal bool Alive => activeSelf && !Destroyed;

    public static GameObject Find(string name) => All.Find(g => g.Alive && g.name == name);

    public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

    public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

    public bool TryGetComponent<T>(out T component) => (component = GetComponent<T>()) != null;

    public void SetActive(bool value)
    {
        activeSelf = value;
        Wake();
    }

    internal Component Attach(Component component)
    {
        component.gameObject = this;
        Components.Add(component);
        Wake();
        return component;
    }

    internal GameObject Copy(Vector3 position)
    {
        var copy = new GameObject(name + "(Clone)") { activeSelf = false };
        copy.transform.position = position;
        Components.Where(c => c is not Transform).ToList().ForEach(c => copy.Attach(c.CopyTo(copy)));
        copy.SetActive(true);
        return copy;
    }

    internal void Wake()
    {
        if (!Alive || SceneManagement.SceneManager.Building) return;
        Components.OfType<MonoBehaviour>().ToList().ForEach(b => b.Wake());
    }

    internal void Send(string message, object argument)
    {
        foreach (var behaviour in Components.OfType<MonoBehaviour>().ToArray())
        {
            if (Alive) behaviour.Send(message, argument);
        }
    }
}
