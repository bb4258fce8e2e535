using System;

namespace RandomNumber
{
    /// <summary>
    /// Hands out random numbers for the data demo.
    /// </summary>
    public class RandomNumberGenerator
    {
        private Random random;

        /// <summary>
        /// With seedFromClock the generator is seeded from the current time, so each new one
        /// gives new numbers; otherwise it always gives the same numbers.
        /// </summary>
        public RandomNumberGenerator(bool seedFromClock)
        {
            random = new Random(seedFromClock ? (int)DateTime.Now.Ticks : 0);
        }

        /// <summary>
        /// Returns a number from 0 to maximum minus one.
        /// </summary>
        public int Random(int maximum)
        {
            return random.Next(maximum);
        }
    }
}
