// A plain stand-in for the Unity engine, which can't be had here: only what src/ and the
// example use. It builds no scene, opens no browser, and hit-tests screen points.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class TextMesh { public string text; }
    public class Transform { public Vector3 localScale; }
    public class Collider { public Vector3 point; }	// the screen point it covers

    public class GameObject
    {
        public static List<GameObject> all = new();
        public bool active = true;
        public Transform transform = new();
        public Collider collider;
        List<object> components = new();

        public GameObject (params object[] with) { all.Add(this); components.AddRange(with); }
        /// <summary>
        /// Sets only this object, unlike Unity, where the call also sets every child.
        /// </summary>
        public void SetActiveRecursively (bool state) { active = state; }
        public object GetComponent (System.Type type) { return components.Find(type.IsInstanceOfType); }
    }

    public record struct Vector3 (float x, float y, float z);
    public struct RaycastHit { public Collider collider; }
    public enum TouchPhase { Began }
    public record struct Touch (Vector3 position, TouchPhase phase);

    public class Camera { public static Camera main = new(); public Vector3 ScreenPointToRay (Vector3 p) => p; }	// a ray is its screen point

    public static class Physics
    {
        /// <summary>
        /// Ignores distance, unlike Unity, which stops the ray there.
        /// </summary>
        public static bool Raycast (Vector3 point, out RaycastHit hit, float distance) {
            hit.collider = GameObject.all.Find(g => g.active && g.collider?.point == point)?.collider;
            return hit.collider != null;
        }
    }

    public static class Input
    {
        public static Touch[] touches = {};
        public static int touchCount => touches.Length;
        // A touch counts as the mouse too, as on a phone.
        public static bool GetMouseButtonDown (int button) => touchCount > 0 && touches[0].phase == TouchPhase.Began;
        public static Vector3 mousePosition => touches[0].position;
    }

    public static class Application
    {
        public static string loadedLevelName, openedURL;
        public static void LoadLevel (string name) { loadedLevelName = name; }
        public static void OpenURL (string url) { openedURL = url; }
    }

    public static class Time { public static float timeScale = 1; }
}
