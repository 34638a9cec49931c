// Prosty zastepca silnika Unity: podloga y = 0, klatka 0.1 s.
using System.Reflection;

namespace UnityEngine {
    public class RequireComponent : Attribute { public RequireComponent(Type typ) { } }
    public class Component { public GameObject gameObject; public Transform transform => gameObject.transform; public T GetComponent<T>() => gameObject.GetComponent<T>(); }
    public class MonoBehaviour : Component { public bool enabled = true; }
    public class Canvas : MonoBehaviour;
    public class Camera : Component { public static Camera main; public Camera() => main = this; }
    public class GameObject {
        public Transform transform = new();
        List<Component> komponenty = [];
        public GameObject(params Type[] components) {
            foreach (var typ in components) { var k = (Component)Activator.CreateInstance(typ); k.gameObject = this; komponenty.Add(k); }
        }
        public T GetComponent<T>() => komponenty.OfType<T>().FirstOrDefault();
        public void SendMessage(string methodName, object value = null) {
            foreach (var k in komponenty) {
                var m = k.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // A message that no component has is skipped silently here, whereas Unity reports
                // an error by default.
                m?.Invoke(k, m.GetParameters().Length > 0 ? [value] : null);
            }
        }
    }
    public class Transform {
        public Vector3 position;
        public Quaternion rotation, localRotation;
        public void Rotate(float x, float y, float z) { var e = rotation.eulerAngles; rotation = Quaternion.Euler(e.x + x, e.y + y, e.z + z); }
    }
    public class CharacterController : Component {
        public bool isGrounded;
        public void Move(Vector3 m) {
            var p = transform.position;
            isGrounded = p.y + m.y <= 0;
            transform.position = new(p.x + m.x, isGrounded ? 0 : p.y + m.y, p.z + m.z);
        }
    }
    public record struct Vector3(float x, float y, float z) {
        public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }
    public record struct Quaternion(Vector3 eulerAngles) {
        public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
        public static Vector3 operator *(Quaternion q, Vector3 v) {
            var (s, c) = MathF.SinCos(q.eulerAngles.y * MathF.PI / 180);
            return new(v.x * c + v.z * s, v.y, v.z * c - v.x * s);
        }
    }
    public enum CursorLockMode { Locked, Confined }
    public enum KeyCode { LeftShift, Escape }
    public static class Cursor { public static bool visible; public static CursorLockMode lockState; }
    public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
    public static class Physics { public static Vector3 gravity = new(0, -9.81f, 0); }
    /// <summary>
    /// deltaTime is a fixed 0.1 s scaled by timeScale here, whereas Unity measures the real frame
    /// time.
    /// </summary>
    public static class Time { public static float timeScale = 1; public static float deltaTime => 0.1f * timeScale; }
    public static class Application { public static bool zakonczona; public static void Quit() => zakonczona = true; }
    public static class Input {
        public static Dictionary<string, float> wejscie = new();
        public static float GetAxis(string axisName) => wejscie.GetValueOrDefault(axisName);
        public static bool GetButton(string buttonName) => wejscie.ContainsKey(buttonName);
        public static bool GetKey(KeyCode key) => GetButton(key + "");
        /// <summary>
        /// This returns true on every frame the key is present, whereas in Unity GetKeyUp is true
        /// only on the frame the key is released.
        /// </summary>
        public static bool GetKeyUp(KeyCode key) => GetKey(key);
    }
    namespace UI { public class Button : MonoBehaviour; }
    namespace SceneManagement { public static class SceneManager { public static string scena; public static void LoadScene(string sceneName) => scena = sceneName; } }
}
