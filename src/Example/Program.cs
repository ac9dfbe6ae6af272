/*
 * Parses a name, temperature and humidity from the command-line arguments into a FanOutput, then
 * prints them or the first validation message.
 */
using System;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var fan = new FanOutput.FanOutput();
            try
            {
                fan.Name = args[0];
                fan.Temp = int.Parse(args[1]);
                fan.Humidity = int.Parse(args[2]);
                Console.WriteLine($"{fan.Name} {fan.Temp} {fan.Humidity}");
            }
            catch (ArgumentException e)
            {
                // Range errors from Temp and Humidity also land here, since
                // ArgumentOutOfRangeException derives from ArgumentException.
                Console.WriteLine(e.Message);
            }
        }
    }
}
