/*
 * Runs queued actions on whichever thread calls Update: WaitForThreadEnd starts a watcher thread
 * that joins the target, then enqueues the callback into the shared static queue.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

namespace PRIDALIN
{
    public class ThreadManagerMonobehaviour : MonoBehaviour
    {
        public static ThreadManagerMonobehaviour Instance;
        public static BlockingCollection<Action> ListOfDispatchedMethods = new();
        public static volatile bool isApplicationPaused;

        public void Awake() => Instance = this;

        public void WaitForThreadEnd(Thread th, Action callback)
        {
            new Thread(() => { th.Join(); ListOfDispatchedMethods.Add(callback); }).Start();
        }

        public void Update()
        {
            // TryTake never blocks, so Update returns once the queue is empty.
            while (ListOfDispatchedMethods.TryTake(out Action action))
                action.Invoke();
        }

        public void OnApplicationPause(bool pauseStatus) => isApplicationPaused = pauseStatus;
    }
}
