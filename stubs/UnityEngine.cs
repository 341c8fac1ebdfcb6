// Stand-in for the Unity engine types that the sources use; inside Unity the engine's own types take its place.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Vector3
    {
        public float x, y, z;
    }

    [Serializable]
    public struct Quaternion
    {
        public float x, y, z, w;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerSnapshot
    {
    }
}
