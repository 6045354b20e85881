using System;
using System.Globalization;
using UnityEngine;

namespace Play
{
    static class Program
    {
        const string Help = "commands: show | click <label or object name> | type <field> <text> | slide <slider> <value> | tap <name> <x 0..1> <y 0..1> | wait <seconds> | quit | help";

        static void Main()
        {
            Host.Boot();
            Console.WriteLine(Host.Show());
            string line;
            while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ', 2);
                string arg = words.Length > 1 ? words[1].Trim() : "";
                switch (words[0])
                {
                    case "show": break;
                    case "click":
                        if (!Host.Click(arg)) Console.WriteLine("nothing to click named '" + arg + "'");
                        break;
                    case "type":
                        string[] fieldText = arg.Split(' ', 2);
                        if (!Host.Type(fieldText[0], fieldText.Length > 1 ? fieldText[1] : ""))
                            Console.WriteLine("no input field '" + fieldText[0] + "'");
                        break;
                    case "slide":
                        string[] sv = arg.Split(' ', 2);
                        if (sv.Length < 2 || !float.TryParse(sv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float v) || !Host.Slide(sv[0], v))
                            Console.WriteLine("no slider '" + sv[0] + "' or no value");
                        break;
                    case "tap":
                        string[] xy = arg.Split(' ');
                        if (xy.Length < 3 || !float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float fx)
                            || !float.TryParse(xy[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float fy) || !Host.Tap(xy[0], fx, fy))
                            Console.WriteLine("tap <name> <x 0..1> <y 0..1>");
                        break;
                    case "wait":
                        if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float s)) Host.Wait(s);
                        else Console.WriteLine("wait <seconds>");
                        break;
                    case "quit": return;
                    case "": continue;
                    default: Console.WriteLine(Help); continue;
                }
                if (!EngineHost.QuitRequested) Console.WriteLine(Host.Show());
            }
            if (EngineHost.QuitRequested) Console.WriteLine("Application.Quit called.");
        }
    }
}
