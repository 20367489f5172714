// Stand-in for Unity's UI Image: draws nothing, keeps fillAmount between 0 and 1.
using System;

namespace UnityEngine.UI;

public class Image : Component
{
    private float _fillAmount = 1f;

    public float fillAmount
    {
        get => _fillAmount;
        set => _fillAmount = Math.Clamp(value, 0f, 1f);
    }
}
