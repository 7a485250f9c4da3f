/*
 * Pairs a name with a time and a flag marking the current rank.
 */
using System;

namespace Game_2d_
{
    public class Score
    {
        public double Time = 0;
        public string Name = "";
        public bool Currentrank = false;
        public Score(string Time, string Name, bool currentrank = false)
        {
            this.Time = Convert.ToDouble(Time);
            this.Name = Name;
            this.Currentrank = currentrank;
        }
    }
}
