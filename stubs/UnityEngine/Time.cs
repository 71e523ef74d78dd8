// Stand-in for Unity's Time: frame time that EngineHost.Frame advances, that lets the game's code
// run.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Seconds the current frame stands for.
        /// </summary>
        public static float deltaTime { get; internal set; }

        /// <summary>
        /// Seconds from the first frame to the start of the current one.
        /// </summary>
        public static float time { get; internal set; }

        public static float fixedDeltaTime { get; set; } = 0.02f;
    }
}
