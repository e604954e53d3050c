/*
 * Runs the channel SDK's results on the main thread: tasks posted from any thread go to the game's
 * Scheduler, which runs them in its next Update.
 */
using System;

public static class SdkScheduler
{
    public static void PostTask(Action task)
    {
        Nirvana.Scheduler.PostTask(task);
    }
}
