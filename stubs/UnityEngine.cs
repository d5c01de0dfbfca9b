// A plain stand-in for the part of the Unity engine that the scripts call, not the engine itself.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
    public record struct Vector3(float x, float y, float z);
    public record struct Quaternion;
    public record WaitForSeconds(float seconds);

    public class Transform {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class Object {
        public string name;
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
            Console.WriteLine($"{Time.time} s: {original.name} made at {position}");
            return (Object) original.MemberwiseClone();
        }
    }

    public class GameObject : Object {
    }

    public class MonoBehaviour : Object {
        public Transform transform = new Transform();
        public virtual void StartCoroutine_Auto(IEnumerator routine) {
            Time.Resume(routine);
        }
    }

    public static class Random {
        public static int Range(int min, int max) {
            return System.Random.Shared.Next(min, max);
        }
    }

    public static class Application {
        public static void LoadLevel(string name) {
            Console.WriteLine($"{Time.time} s: level {name} loaded");
        }
    }

    public static class Time {
        public static float time;
        static PriorityQueue<IEnumerator, float> waiting = new PriorityQueue<IEnumerator, float>();
        // Runs the coroutine to its next yield, and keeps it until its wait is over.
        internal static void Resume(IEnumerator routine) {
            if (routine.MoveNext()) {
                waiting.Enqueue(routine, time + ((WaitForSeconds) routine.Current).seconds);
            }
        }
        // Moves the time on, resuming in time order each coroutine whose wait ends on the way.
        public static void Run(float seconds) {
            float end = time + seconds;
            while (waiting.TryPeek(out IEnumerator routine, out float at) && at <= end) {
                waiting.Dequeue();
                time = at;
                Resume(routine);
            }
            time = end;
        }
    }
}
