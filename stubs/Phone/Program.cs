// Stand-in for the phone: starts the app on a database file, shows each screen as text, and takes
// one typed tap a line from standard input. The app's own log goes to standard error.
using System;
using System.IO;
using System.Threading;

namespace Phone
{
    static class Program
    {
        static void Main(string[] args)
        {
            string db = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ExchangeRatePercentage.db3");
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--db")
                    db = args[i + 1];
                else if (args[i] == "--rates-url")
                    ExchangeRatePercentage.API.ExchangeRateAPI.requestURL = args[i + 1];
            }
            var screen = Console.Out;
            PhonePlatform.Display = screen;
            Console.SetOut(Console.Error);
            var phone = Phone.Start(db);
            screen.WriteLine(phone.Screen());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                screen.WriteLine("> " + line);
                if (!phone.Tap(line))
                    screen.WriteLine("(nothing on the screen shows \"" + line.Trim() + "\")");
                // Let what the tap started on its own (a short delay, a quick reply) finish first.
                Thread.Sleep(200);
                screen.WriteLine(phone.Screen());
            }
        }
    }
}
