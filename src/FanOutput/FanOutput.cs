/*
 * Holds a name, temperature and humidity whose setters throw on invalid input, leaving the stored
 * field unchanged.
 */
using System;

namespace FanOutput
{
    public class FanOutput
    {
        /// <summary>
        /// Until a setter succeeds, getters return the defaults null and 0, values the setters
        /// would reject.
        /// </summary>
        private string name;
        private int temp;
        private int humidity;

        public string Name
        {
            get { return name; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("Name is null or empty");
                }
                // Only reached for non-empty strings, so a one-character name like "A" fails here.
                if (value.Length < 2)
                {
                    throw new ArgumentException("Name cannot be less than 2 characters.", nameof(Name));
                }
                name = value;
            }
        }

        public int Temp
        {
            get { return temp; }
            set
            {
                // Bounds are inclusive: 15 and 25 pass, 14 or 26 throw.
                if (value < 15 || value > 25)
                {
                    throw new ArgumentOutOfRangeException(nameof(Temp), "Temperature must be between 15 and 25.");
                }
                temp = value;
            }
        }

        public int Humidity
        {
            get { return humidity; }
            set
            {
                // Also inclusive, so 30 and 80 pass while 81 throws.
                if (value < 30 || value > 80)
                {
                    throw new ArgumentOutOfRangeException(nameof(Humidity), "Humidity must be between 30 and 80.");
                }
                humidity = value;
            }
        }
    }
}
