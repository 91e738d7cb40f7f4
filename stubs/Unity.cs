// Stand-in for Unity, the UnityScript runtime and Boo's runtime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 one => new(1, 1, 1);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}
public enum Color { green, yellow }
public static class Gizmos {
    public static Color color;
    public static void DrawSphere(Vector3 center, float radius) => Console.WriteLine($"{color} sphere {center}");
    public static void DrawLine(Vector3 from, Vector3 to) => Console.WriteLine($"{color} line {from} {to}");
}
public enum KeyCode { R }
public static class Input {
    public static KeyCode? held;
    public static bool GetKey(KeyCode key) => held == key;
}
public static class PlayerPrefs {
    public static void DeleteAll() => Console.WriteLine("saved data deleted");
}
public static class Application {
    public static int loadedLevel;
    public static void LoadLevel(int level) => Console.WriteLine($"level {level} loaded");
}
public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Searches only this object's own components, unlike Unity, which also searches child objects.
    /// </summary>
    public T GetComponent<T>() where T : Component => (T)gameObject.GetComponentInChildren(typeof(T));
}
public class MonoBehaviour : Component { }
public class GameObject {
    List<Component> components = new();
    public GameObject() => AddComponent<Transform>();
    public Transform transform => (Transform)components[0];
    public T AddComponent<T>() where T : Component, new() { T component = new() { gameObject = this }; components.Add(component); return component; }
    public Component GetComponentInChildren(Type type) => components.Find(type.IsInstanceOfType);
    /// <summary>
    /// Calls the named method on each component that has it; when none has it nothing happens,
    /// while Unity by default logs an error.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(component =>
        component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null));
}
public class Transform : Component, IEnumerable {
    public Vector3 position, localScale = Vector3.one;
    public List<Transform> children = new();
    public IEnumerator GetEnumerator() => children.GetEnumerator();
}
}
namespace UnityScript.Lang {
public static class UnityRuntimeServices {
    public static IEnumerator GetEnumerator(object collection) => ((IEnumerable)collection).GetEnumerator();
    // Writes a changed struct back; Transforms are references, so nothing to do.
    public static void Update(IEnumerator enumerator, object value) { }
}
}
namespace Boo.Lang.Runtime {
public static class RuntimeServices {
    public static object Coerce(object value, Type toType) => Convert.ChangeType(value, toType);
}
}
