// The host's part of the Android stand-in: starts the app as the launcher does and prints the
// screen. When the app stops with an exception, it prints that as the host shows a crash.
using System;
using Stubs.Android;

using var device = new Device();
try
{
    device.Start();
}
catch (Exception crash)
{
    Console.Write(device.Screen());
    Console.WriteLine($"{device.ApplicationLabel} has stopped.");
    Console.WriteLine($"FATAL EXCEPTION: main{Environment.NewLine}{crash.GetType().FullName}: {crash.Message}");
    return 1;
}
Console.Write(device.Screen());
return 0;
