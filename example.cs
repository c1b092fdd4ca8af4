/*
 * Simulates Unity by hand, pumping Update until the completion callback runs on the starting
 * thread.
 */
#:project src
using PRIDALIN;

var main = Thread.CurrentThread;
var unity = new ThreadManagerMonobehaviour();
// Registers the static Instance.
unity.Awake();
unity.OnApplicationPause(true);
var done = false;
ThreadManager.RunThreadAndWait(() => ThreadManager.DispatchUnityMethod(() => Console.WriteLine("paused: " + ThreadManager.isApplicationPaused)), () => done = Thread.CurrentThread == main);
while (!done)
    unity.Update();
Console.WriteLine("called back");
