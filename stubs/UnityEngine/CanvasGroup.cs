// Stand-in for Unity's CanvasGroup.
namespace UnityEngine;

public class CanvasGroup : Component
{
    public float alpha = 1f;
    public bool interactable = true;
    public bool blocksRaycasts = true;
}
