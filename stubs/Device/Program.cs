// Stand-in for the phone: boots the app on the in-process device (stubs/Mono.Android, DeviceHost.Phone) and reads
// commands, one a line, from the keyboard or a piped file. `help` lists them.
using System;
using System.IO;
using DeviceHost;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = "device-data";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--data")
                    data = args[++i];
                else if (args[i] == "--network")
                    Xamarin.Android.Net.AndroidClientHandler.Network = args[++i];
            }
            Phone.Out = Console.Out;
            Phone.Print("Device: data folder " + Path.GetFullPath(data) + ", network " + Xamarin.Android.Net.AndroidClientHandler.Network);
            VehicleService.Install();
            Phone.Boot(data, typeof(EmergencyApp.SignUpActivity).Assembly);
            Phone.Execute("screen");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.TrimStart().StartsWith("#"))
                    continue;
                if (!Phone.Execute(line))
                    break;
            }
            Phone.Shutdown();
            return Phone.Crashes.Count == 0 ? 0 : 1;
        }
    }
}
