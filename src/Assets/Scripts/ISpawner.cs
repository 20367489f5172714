public interface ISpawner
{
    void DoSpawn();
    void StopSpawn();
}
