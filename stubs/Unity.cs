// Plain stand-in for Unity and GoKit. No frames pass: a coroutine runs to its end, and waits and
// tweens end at once.
using System.Collections;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 zero => default;
    }

    public class SerializeField : Attribute;

    public record WaitForSeconds(float seconds);

    public static class Time
    {
        public static float timeScale = 1;
    }

    public class Transform
    {
        public Vector3 localScale = new(1, 1, 1);
        public Vector3 localPosition;
        public List<Transform> siblings = new();

        public void SetAsLastSibling()
        {
            this.siblings.Remove(this);
            this.siblings.Add(this);
        }
    }

    public class GameObject
    {
        public Transform transform = new();
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            this.activeSelf = value;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();
        public Transform transform => this.gameObject.transform;

        public MonoBehaviour()
        {
            // Unity calls Start itself, once, before the object's first frame and not from a
            // constructor. This stub runs it during construction, before the derived class's
            // constructor body.
            this.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }
}

namespace UnityEngine.UI
{
}

public enum GoEaseType
{
    BounceOut,
    BackIn
}

public static class Go
{
    public static GoEaseType defaultEaseType;

    public static void scaleTo(this Transform transform, float duration, Vector3 end)
    {
        transform.localScale = end;
    }

    public static void localPositionTo(this Transform transform, float duration, Vector3 end)
    {
        transform.localPosition = end;
    }
}
