// Plain stand-in for the Unity engine (UnityEngine): objects, components, transforms and the few
// asset types that the plug-in uses, with no scene, renderer or frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StbImageSharp;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // Nothing is unloaded here, so there is nothing to keep.
        public static void DontDestroyOnLoad(Object target) { }

        /// <summary>Copies the object with its components and children, under the given parent.</summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject copy = (original as GameObject).Copy();
            copy.name = original.name + "(Clone)";
            copy.transform.SetParent(parent, false);
            return copy as T;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name = null, params Type[] componentTypes)
        {
            this.name = name ?? "New Game Object";
            // A RectTransform, when asked for, stands in the place of the Transform.
            if (!componentTypes.Contains(typeof(RectTransform)))
            {
                AddComponent(typeof(Transform));
            }
            foreach (Type type in componentTypes)
            {
                AddComponent(type);
            }
        }

        public Transform transform => (Transform)components[0];

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Makes the component, then runs its Awake, as Unity does.</summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            Attach(component);
            Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : class => GetComponent(typeof(T)) as T;

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        /// <summary>The first component of the type on this object, else on its children, depth first.</summary>
        public T GetComponentInChildren<T>() where T : class =>
            GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);

        /// <summary>Calls the named method on every behaviour of this object that has one.</summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components.OfType<MonoBehaviour>().ToList())
            {
                Call(component, methodName);
            }
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            component.name = name;
            if (component is Transform)
            {
                components.Insert(0, component);
            }
            else
            {
                components.Add(component);
            }
        }

        static void Call(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(component, null);
                    return;
                }
            }
        }

        internal GameObject Copy()
        {
            var copy = new GameObject(name);
            copy.components.Clear();
            foreach (Component component in components)
            {
                copy.Attach(component.Clone());
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Copy().transform.SetParent(copy.transform, false);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();

        internal virtual Component Clone() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        // There are no world positions here, so worldPositionStays changes nothing.
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }

        internal override Component Clone()
        {
            var copy = (Transform)base.Clone();
            copy.children = new List<Transform>();
            copy.parent = null;
            return copy;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta = new Vector2(100f, 100f);
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
        public Vector2 anchoredPosition;

        /// <summary>The parent's size spread between the anchors, plus sizeDelta; a root's is its sizeDelta.</summary>
        public Rect rect
        {
            get
            {
                Vector2 size = sizeDelta;
                if (parent is RectTransform area)
                {
                    Rect outer = area.rect;
                    size = new Vector2(outer.width * (anchorMax.x - anchorMin.x) + size.x, outer.height * (anchorMax.y - anchorMin.y) + size.y);
                }
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }

        // The lower left corner's distance from the lower left anchor.
        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(sizeDelta, pivot);
            set => SetOffsets(value, offsetMax);
        }

        // The upper right corner's distance from the upper right anchor.
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot);
            set => SetOffsets(offsetMin, value);
        }

        void SetOffsets(Vector2 min, Vector2 max)
        {
            sizeDelta = max - min;
            anchoredPosition = min + Vector2.Scale(sizeDelta, pivot);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2(0f, 0f);
        public static Vector2 one => new Vector2(1f, 1f);

        public static Vector2 Scale(Vector2 a, Vector2 b) => new Vector2(a.x * b.x, a.y * b.y);
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1f, 1f, 1f);

        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public enum TextureFormat { RGBA32 }

    public enum TextureWrapMode { Repeat, Clamp }

    public class Texture2D : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
        public TextureWrapMode wrapMode { get; set; }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
        }
    }

    public static class ImageConversion
    {
        /// <summary>Decodes PNG or JPEG bytes into the texture, resizing it to the image; false for bytes that are no image.</summary>
        public static bool LoadImage(Texture2D tex, byte[] data)
        {
            ImageResult image;
            try
            {
                image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
            }
            catch (Exception)
            {
                return false;
            }
            tex.width = image.Width;
            tex.height = image.Height;
            return true;
        }
    }

    public class Sprite : Object
    {
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => new Sprite { rect = rect };
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>The host's side: puts an asset under a path for Load to find.</summary>
        public static void Add(string path, Object asset) => assets[path] = asset;

        public static T Load<T>(string path) where T : Object => assets.TryGetValue(path, out Object asset) ? asset as T : null;
    }

    // Draws nothing here; the UI's Image asks for one.
    public class CanvasRenderer : Component { }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
        public bool raycastTarget { get; set; } = true;
    }

    // Clips nothing here, as nothing is drawn.
    public class RectMask2D : MonoBehaviour { }
}
