/*
 * Resets the level profile and reloads the current level when the attached sprite is clicked or
 * tapped, or while R is held if resetOnRKey is set; hovering also grows the sprite.
 */
using UnityEngine;

namespace MadLevelManager {
/// <summary>
/// Reset profile hotkey implementation.
/// </summary>
public class ResetProfileScript : MonoBehaviour {

    /* Public interface */

    public bool resetOnRKey;

    private void Start() {
        MadSprite sprite = GetComponent<MadSprite>();
        if (sprite != null) {
            sprite.onMouseEnter += delegate(MadSprite s) {
                sprite.AnimScaleTo(Vector3.one * 1.5f, 1.0f, MadiTween.EaseType.easeOutElastic);
            };

            sprite.onMouseExit += delegate(MadSprite s) {
                sprite.AnimScaleTo(Vector3.one, 1.0f, MadiTween.EaseType.easeOutElastic);
            };

            // The assignment replaces any existing onTap handlers with this delegate, and the same
            // delegate is then added to onMouseDown.
            sprite.onMouseDown += sprite.onTap = delegate(MadSprite s) {
                MadLevelProfile.Reset();
                MadLevel.ReloadCurrent();
            };
        }
    }

    private void Update() {
        // GetKey is true on every frame the key is held, not only the first.
        if (resetOnRKey && Input.GetKey(KeyCode.R)) {
            MadLevelProfile.Reset();
            MadLevel.ReloadCurrent();
        }
    }
}

}  // namespace MadLevelManager
