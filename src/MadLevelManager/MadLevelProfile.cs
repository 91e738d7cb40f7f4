/*
 * Resets the profile by deleting every saved PlayerPrefs entry.
 */
using UnityEngine;

namespace MadLevelManager {
public class MadLevelProfile {

    public static void Reset() {
        PlayerPrefs.DeleteAll();
    }
}

}  // namespace MadLevelManager
