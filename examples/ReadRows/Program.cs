using System;
using TransferLibrary;

namespace ReadRows
{
    /// <summary>
    /// Maps the Name=column pairs of the command line onto a PoliceBaslik by property name, then
    /// prints each mapped field of every ';'-separated row read from standard input.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var baslik = new PoliceBaslik();
            var names = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=', 2);
                var property = typeof(PoliceBaslik).GetProperty(pair[0]);
                if (property == null || pair.Length < 2 || !int.TryParse(pair[1], out int column))
                {
                    Console.Error.WriteLine("Not a PoliceBaslik column: " + args[i]);
                    return 1;
                }
                property.SetValue(baslik, column);
                names[i] = pair[0];
            }

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] fields = line.Split(';');
                foreach (string name in names)
                {
                    int column = (int)typeof(PoliceBaslik).GetProperty(name).GetValue(baslik);
                    Console.WriteLine(name + ": " + (column >= 0 && column < fields.Length ? fields[column] : ""));
                }
            }
            return 0;
        }
    }
}
