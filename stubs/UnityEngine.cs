// Stand-in for the Unity engine (UnityEngine), which is not served here: only the members this mod and
// its host call. An asset bundle here is plain text, one asset name a line, each served as an empty
// GameObject of that name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour => (T)AddComponent(typeof(T));

        // Creates the component on this GameObject and runs its Awake, as the engine does.
        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            components.Add(component);
            for (Type type = componentType; type != null; type = type.BaseType)
            {
                MethodInfo awake = type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (awake != null)
                {
                    awake.Invoke(component, null);
                    break;
                }
            }
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour => components.Find(c => c is T) as T;
    }

    public class AssetBundle : Object
    {
        private readonly HashSet<string> assetNames;

        private AssetBundle(IEnumerable<string> assetNames)
        {
            this.assetNames = new HashSet<string>(assetNames);
        }

        public static AssetBundle LoadFromFile(string path) =>
            File.Exists(path) ? new AssetBundle(File.ReadAllLines(path)) : null;

        public T LoadAsset<T>(string name) where T : Object =>
            assetNames.Contains(name) ? new GameObject(name) as T : null;
    }
}
