/*
 * Represents a duration as a whole number of milliseconds, with its hour, minute, second and
 * sub-second parts worked out once in a constructor and kept in fields. Nothing but the
 * constructors writes these fields, so a value never changes after creation. Comparison uses only
 * the total, and ToString builds clock-style text from the parts.
 */
using System;

namespace LFSPoints.Championships
{
    public struct Time : IComparable<Time>
    {
        private int totalMilliseconds;
        private int hours;
        private int minutes;
        private int seconds;
        private int milliseconds;

        public int TotalMilliseconds
        {
            get { return totalMilliseconds; }
        }
        public int Hours
        {
            get { return hours; }
        }
        public int Minutes
        {
            get { return minutes; }
        }
        public int Seconds
        {
            get { return seconds; }
        }
        public int Milliseconds
        {
            get { return milliseconds; }
        }

        public bool IsZero
        {
            get { return totalMilliseconds == 0; }
        }

        public Time(int totalMilliseconds)
        {
            this.totalMilliseconds = totalMilliseconds;
            // Example: 3725123 gives hours 1, minutes 62 % 60 = 2, seconds 3725 % 60 = 5 and
            // milliseconds 123.
            hours = (int)Math.Floor(totalMilliseconds / 3600000.0);
            minutes = ((int)Math.Floor(totalMilliseconds / (1000.0 * 60.0))) % 60;
            seconds = ((int)Math.Floor(totalMilliseconds / 1000.0)) % 60;
            milliseconds = totalMilliseconds % 1000;
        }

        public Time(int minutes, int seconds, int hundreths, int milliseconds)
        {
            // Example: (75, 3, 45, 2) gives 4500000 + 3000 + 450 + 2 = 4503452 ms, then hours 1,
            // minutes 15, seconds 3 and milliseconds 452.
            totalMilliseconds = minutes * 60000;
            totalMilliseconds += seconds * 1000;
            totalMilliseconds += hundreths * 10;
            totalMilliseconds += milliseconds;
            hours = (int) Math.Floor(minutes / 60d);
            this.minutes = minutes - (hours * 60);
            // Seconds and the sub-second part are stored as given and not carried into larger
            // units, so the parts match the total only when seconds is below 60 and hundreths * 10
            // + milliseconds is below 1000.
            this.seconds = seconds;
            this.milliseconds = hundreths * 10 + milliseconds;
        }

        /// <summary>
        /// Gets the average speed over a distance covered in this time, in that distance's units per hour.
        /// </summary>
        public double GetAverageSpeed(double distance)
        {
            // In double arithmetic a zero time gives infinity or NaN here rather than throwing; 10
            // units over 1800000 ms gives 10 / 0.5 = 20.
            return distance / (totalMilliseconds / 3600000.0);
        }

        public int CompareTo(Time time)
        {
            return totalMilliseconds.CompareTo(time.TotalMilliseconds);
        }

        /// <summary>
        /// Hours appear only when above zero, and only then are minutes padded to two digits;
        /// seconds always get two digits and milliseconds three, so 3725123 prints "1:02:05.123"
        /// and 65004 prints "1:05.004".
        /// </summary>
        public override string ToString()
        {
            string str = null;
            if (Hours > 0)
            {
                str += string.Format("{0}:", Hours);
            }
            if ((Hours > 0) && (Minutes < 10))
            {
                str += string.Format("0{0}:", Minutes);
            }
            else
            {
                str += string.Format("{0}:", Minutes);
            }
            if (Seconds < 10)
            {
                str += string.Format("0{0}.", Seconds);
            }
            else
            {
                str += string.Format("{0}.", Seconds);
            }
            if (Milliseconds < 10)
            {
                str += string.Format("00{0}", Milliseconds);
            }
            else if (Milliseconds < 100)
            {
                str += string.Format("0{0}", Milliseconds);
            }
            else
            {
                str += Milliseconds;
            }
            return str;
        }
    }
}
