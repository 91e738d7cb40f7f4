// Stand-in for the sprite renderer and its tween library.
using UnityEngine;

namespace MadLevelManager {
public class MadiTween { public enum EaseType { easeOutElastic } }
public class MadSprite : MonoBehaviour {
    public delegate void InputAction(MadSprite sprite);
    public InputAction onMouseEnter, onMouseExit, onMouseDown, onTap;
    /// <summary>
    /// Scales at once, ignoring time and easing, unlike the real tweened scale.
    /// </summary>
    public void AnimScaleTo(Vector3 scale, float time, MadiTween.EaseType easing) => transform.localScale = scale;
    void OnMouseEnter() => onMouseEnter?.Invoke(this);
    void OnMouseExit() => onMouseExit?.Invoke(this);
    void OnMouseDown() => onMouseDown?.Invoke(this);
}
}
