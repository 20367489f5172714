// Stand-in for Unity's UI Button: the host clicks it with onClick.Invoke().
using UnityEngine.Events;

namespace UnityEngine.UI;

public class Button : Component
{
    public UnityEvent onClick { get; } = new UnityEvent();
}
