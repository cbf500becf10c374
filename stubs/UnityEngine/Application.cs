// A stand-in for the Unity engine: scene loading through the host's loader, and URLs recorded, not opened.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel;
        public static Action<int> sceneLoader;
        public static readonly List<string> openedURLs = new List<string>();
        internal static int? pendingLevel;

        public static void LoadLevel(int index) { pendingLevel = index; }
        public static void OpenURL(string url) { openedURLs.Add(url); }
    }

    public static class Time
    {
        public static float deltaTime = 1f / 60;
    }
}
