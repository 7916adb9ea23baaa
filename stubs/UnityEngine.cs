// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine {
    public static class Time {
        /// <summary>
        /// Writable here; in Unity deltaTime is read-only and set by the engine each frame.
        /// </summary>
        public static float deltaTime;
    }

    public class GameObject {
        public bool activeSelf = true;

        public void SetActive(bool value) {
            this.activeSelf = value;
        }
    }

    public struct Vector3 {
        public float x;
        public static Vector3 zero => default;
    }

    public class Transform {
        public Vector3 position;
    }

    public class MonoBehaviour {
        /// <summary>
        /// Each behaviour gets its own new objects here, whereas a Unity component shares them with
        /// the object it is attached to.
        /// </summary>
        public GameObject gameObject = new GameObject();
        public Transform transform = new Transform();

        /// <summary>
        /// Unlike Unity, this finds only non-public instance methods on this one behaviour, and it
        /// throws when none matches.
        /// </summary>
        public void SendMessage(string methodName) {
            this.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        }
    }
}
