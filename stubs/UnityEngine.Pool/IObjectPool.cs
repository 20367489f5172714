// Stand-in for Unity's IObjectPool.
namespace UnityEngine.Pool;

public interface IObjectPool<T> where T : class
{
    T Get();

    void Release(T element);
}
