// Stand-in for Unity's UnityEvent.
namespace UnityEngine.Events;

public class UnityEvent
{
    private UnityAction _calls;

    public void AddListener(UnityAction call) => _calls += call;

    public void Invoke() => _calls?.Invoke();
}
