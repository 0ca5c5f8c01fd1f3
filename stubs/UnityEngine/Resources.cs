// Stand-in for the Unity engine's Resources: assets by path. The host registers the prefabs that
// the editor would have built.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        public static void Register(string path, Object asset)
        {
            s_Assets[path] = asset;
        }

        public static T Load<T>(string path) where T : Object
        {
            Object asset;
            return s_Assets.TryGetValue(path, out asset) ? asset as T : null;
        }
    }
}
