// Stand-in for the Unity engine, which no registry serves: not Unity's code. Engine is the host's
// handle on the player loop (Unity keeps it inside the player): a fixed-step frame runs Start once,
// then Update, for each enabled behaviour whose object is active in the hierarchy, resumes the
// coroutines that are due in scaled time, and switches scenes at its end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The fixed step of a frame, in unscaled seconds.</summary>
        public const float deltaTime = 0.1f;
        /// <summary>Where OpenURL and the ad stand-in print: the host's screen.</summary>
        public static TextWriter screen = Console.Out;
        /// <summary>Set by Application.Quit; the host ends the program after the frame.</summary>
        public static bool quitting;

        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static int frame;
        internal static double time;

        /// <summary>Clears what a program start clears: running coroutines, time and scenes.</summary>
        public static void Reset()
        {
            coroutines.Clear();
            frame = 0;
            time = 0;
            quitting = false;
            Time.timeScale = 1f;
            SceneManager.Reset();
        }

        /// <summary>Runs one frame; input (a click) is handled before the Updates, as the event system does.</summary>
        public static void Frame(Action input = null)
        {
            frame++;
            time += deltaTime * Time.timeScale;
            var behaviours = SceneManager.Behaviours().ToList();
            foreach (var behaviour in behaviours.Where(Runs))
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            input?.Invoke();
            foreach (var behaviour in behaviours.Where(b => b.started && Runs(b)))
                Send(behaviour, "Update");
            foreach (var coroutine in coroutines.ToList())
                if (coroutines.Contains(coroutine) && coroutine.Due())
                    Step(coroutine);
            SceneManager.EndOfFrame();
        }

        static bool Runs(MonoBehaviour behaviour) => behaviour.enabled && behaviour.gameObject.activeInHierarchy;

        static void Send(MonoBehaviour behaviour, string message)
        {
            var key = (behaviour.GetType(), message);
            if (!messages.TryGetValue(key, out var method))
                messages[key] = method = key.Item1.GetMethod(message,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        static void Step(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.Log(e);
                more = false;
            }
            if (!more)
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.yieldFrame = frame;
            coroutine.resumeAt = coroutine.routine.Current is WaitForSeconds wait ? time + wait.seconds : time;
        }

        /// <summary>A coroutine ends when its object is deactivated or destroyed.</summary>
        internal static void StopInactiveCoroutines() => coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);

        internal static void StopAllCoroutines() => coroutines.Clear();
    }

    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal int yieldFrame;
        internal double resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool Due() => yieldFrame < Engine.frame && Engine.time + 1e-6 >= resumeAt;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class AsyncOperation
    {
        internal int scene, frames;

        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Screen
    {
        public static int width = 1080;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        public static void OpenURL(string url) => Engine.screen.WriteLine("open " + url);

        public static void Quit() => Engine.quitting = true;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }
}
