using System;
using System.Diagnostics;
using ZaltaNia;

// Plays the calling game's part: each call writes its name to the console through the listener.
Trace.Listeners.Add(new ConsoleTraceListener());

DCAgent.onStart("example-app", "example-channel");
DCAccount.login("player-1");
DCEvent.onEvent("tutorial_done");
DCItem.buy("sword", "weapon", 1, 100, "gold");

int maxLevel = DCConfigParams.getParameterInt("max_level", 30);
Console.WriteLine("max_level = " + maxLevel);
