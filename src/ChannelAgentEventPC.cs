/*
 * Static callback slots for channel agent events: initialisation result, login and reserve with a
 * string, and logout and exit with no arguments.
 */
using System;

public static class ChannelAgentEventPC
{ 
    public static Action<bool> InitializedEvent;

    public static Action<string> LoginEvent;
   
    public static Action<string> ReserveEvent;

    public static Action LogoutEvent;

    public static Action ExitEvent;

    
}
