// Stand-in for the Unity engine, not Unity itself: only the UnityEngine and UnityEngine.UI members
// that GameEngine and the example call, doing their plain work, so the game can run outside the
// engine. Built as the UnityEngine assembly.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeFieldAttribute : Attribute
    {
    }

    public static class Debug
    {
        // Writes the message as one line to standard output.
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        public readonly Transform transform = new Transform();

        public bool activeSelf { get; private set; } = true;

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Button
    {
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

        // A click on the button runs every handler added to onClick, in the order they were added.
        public class ButtonClickedEvent
        {
            private readonly List<Action> handlers = new List<Action>();

            public void AddListener(Action handler)
            {
                handlers.Add(handler);
            }

            public void Invoke()
            {
                foreach (Action handler in handlers)
                {
                    handler();
                }
            }
        }
    }
}
