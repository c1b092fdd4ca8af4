/*
 * Starts work on a new thread and queues actions on ThreadManagerMonobehaviour, which waits for
 * threads to end and keeps the dispatched list and the pause flag.
 */
using System;
using System.Threading;
using UnityEngine;

namespace PRIDALIN
{
    public class ThreadManager
    {
        public delegate void OnThreadCompleted();

        public static void RunThreadAndWait(Action action, OnThreadCompleted onThreadCompleted = null)
        {
            Thread th = new Thread(new ThreadStart(action));
            th.Start();
            // The wrapper lets callers omit the callback, since it skips the call when none was
            // given.
            ThreadManagerMonobehaviour.Instance.WaitForThreadEnd(th, delegate {
                if (onThreadCompleted != null)
                    onThreadCompleted.Invoke();
            });
        }

        public static void DispatchUnityMethod(Action action)
        {
            // Only adds the action to the shared list; running it is left to
            // ThreadManagerMonobehaviour.
            ThreadManagerMonobehaviour.ListOfDispatchedMethods.Add(action);
        }

        public static bool isApplicationPaused
        {
            get { return ThreadManagerMonobehaviour.isApplicationPaused; }
        }
    }
}
