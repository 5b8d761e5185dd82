/*
 * Loads settings.json into a Settings object, then reads stdin line by line. Each "x,y" line is
 * parsed into two doubles, a new GameEngine is built from the settings and that pair, and its
 * cpaOutput is printed. Reading stops at end of input or at a line reading "end".
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Voice_Game;

namespace ComputeSolution
{
    class Program
    {
        static void Main(string[] args)
        {
            var p = "settings.json";
            if (!File.Exists(p)) throw new Exception("No settings file!");
            var settings = JsonConvert.DeserializeObject<Settings>(File.ReadAllText(p));

            // If the JSON has no Anchor, it falls back to (60, 75, 0).
            if(settings.Anchor == null)
            {
                settings.Anchor = new Vector(60, 75, 0);
            }

            while (true)
            {
                var i = Console.ReadLine();
                // ReadLine returns null at end of input.
                if (i == null) break;
                if (i.Contains(','))
                {
                    var s = i.Split(',');
                    var x = 0.0; var y = 0.0;
                    // Only the first two fields are read, so "1.5,2,9" gives x=1.5 and y=2. A line
                    // where either field fails to parse prints nothing.
                    if (double.TryParse(s[0], out x))
                    {
                        if (double.TryParse(s[1], out y))
                        {
                            GameEngine g = new GameEngine(settings,x, y);
                            Console.WriteLine(g.cpaOutput.ToString());
                        }
                    }
                }
                else if(i == "end")
                {
                    break;
                }
            }
        }
    }
}
