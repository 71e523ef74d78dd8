// Stand-in for the Unity player's frame loop: the host's part calls Frame to step the game; Reset
// starts a clean engine; an exception on a worker thread is written out, as the player does.
// Together with Scene it lets the game's code run.
using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace UnityEngine
{
    public static class EngineHost
    {
        private static int _mainThreadId = Environment.CurrentManagedThreadId;

        /// <summary>
        /// As Unity's player does, an exception thrown on a worker thread is written to standard
        /// error and the game goes on.
        /// </summary>
        static EngineHost()
        {
            ExceptionHandling.SetUnhandledExceptionHandler(e =>
            {
                System.Console.Error.WriteLine(e);
                return true;
            });
        }

        /// <summary>
        /// Set by Debug.Break; the host stops stepping frames while it is set.
        /// </summary>
        public static bool Paused { get; set; }

        internal static bool OnMainThread
        {
            get { return Environment.CurrentManagedThreadId == _mainThreadId; }
        }

        /// <summary>
        /// One frame: Start on enabled behaviours not yet started, Update on enabled behaviours of
        /// active objects, then what was destroyed goes.
        /// </summary>
        public static void Frame(float deltaTime = 1f / 60f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input.BeginFrame();
            GameObject[] objects = Scene.objects.ToArray();
            foreach (GameObject gameObject in objects)
            {
                foreach (Behaviour behaviour in Scene.Runnable(gameObject))
                {
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        Scene.Send(behaviour, "Start");
                    }
                }
            }
            foreach (GameObject gameObject in objects)
            {
                foreach (Behaviour behaviour in Scene.Runnable(gameObject))
                {
                    if (behaviour.started)
                    {
                        Scene.Send(behaviour, "Update");
                    }
                }
            }
            Scene.ApplyDestroys();
            Input.EndFrame();
        }

        public static void Frames(int count, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < count; i++)
            {
                Frame(deltaTime);
            }
        }

        /// <summary>
        /// Destroys every object and clears input, screen, application, time, log callbacks and
        /// Paused; the calling thread becomes the main thread.
        /// </summary>
        public static void Reset()
        {
            Scene.Clear();
            Input.Clear();
            Screen.width = 1024;
            Screen.height = 768;
            Application.isEditor = false;
            Application.ClearLogCallbacks();
            Time.deltaTime = 0f;
            Time.time = 0f;
            Time.fixedDeltaTime = 0.02f;
            Paused = false;
            _mainThreadId = Environment.CurrentManagedThreadId;
        }
    }
}
