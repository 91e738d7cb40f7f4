/*
 * Draws editor gizmos that show this object's direct children as a path of waypoints in child
 * order: a green sphere at each child, and a yellow line joining each child to the one before it.
 */
using System;

[Serializable]
public class WaypointManager : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Position of the waypoint drawn just before; because it keeps its value between gizmo passes,
    /// the first child's line runs to the last child from the previous pass, closing the loop.
    /// </summary>
    public UnityEngine.Vector3 lastPos;
    public virtual void OnDrawGizmos() {
        // The search checks the object itself first, so this is its own transform; enumerating it
        // yields only direct children.
        UnityEngine.Transform root = (UnityEngine.Transform)gameObject.GetComponentInChildren(typeof(UnityEngine.Transform));
        UnityEngine.Transform waypoint;
        System.Collections.IEnumerator enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(root);
        while (enumerator.MoveNext()) {
            object current = enumerator.Current;
            if (!(current is UnityEngine.Transform)) current = Boo.Lang.Runtime.RuntimeServices.Coerce(current, typeof(UnityEngine.Transform));
            waypoint = (UnityEngine.Transform)current;
            UnityEngine.Gizmos.color = UnityEngine.Color.green;
            UnityEngine.Gizmos.DrawSphere(waypoint.position, 0.5f);
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, waypoint);
            UnityEngine.Gizmos.color = UnityEngine.Color.yellow;
            UnityEngine.Gizmos.DrawLine(waypoint.position, lastPos);
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, waypoint);
            // Must follow the line drawing so each segment links consecutive children.
            lastPos = waypoint.position;
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, waypoint);
        }
    }
    public virtual void Main() {
    }
}
