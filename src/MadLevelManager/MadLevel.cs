/*
 * Reloads the current scene by loading its own index again.
 */
using UnityEngine;

namespace MadLevelManager {
public class MadLevel {

    public static void ReloadCurrent() {
        Application.LoadLevel(Application.loadedLevel);
    }
}

}  // namespace MadLevelManager
