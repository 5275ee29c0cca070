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
            var properties = new System.Reflection.PropertyInfo[args.Length];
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
                properties[i] = property;
            }

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] fields = line.Split(';');
                foreach (var property in properties)
                {
                    int column = (int)property.GetValue(baslik);
                    Console.WriteLine(property.Name + ": " + (column >= 0 && column < fields.Length ? fields[column] : ""));
                }
            }
            return 0;
        }
    }
}
