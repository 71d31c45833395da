using System;

namespace AlleTec.System2.Math2
{
    /// <summary>
    /// Gemeinsamer Zufallsgenerator; Reset mit demselben Startwert liefert dieselbe Folge.
    /// </summary>
    public static class Randomizer
    {
        private static Random random = new Random();

        public static void Reset(int seed)
        {
            random = new Random(seed);
        }

        /// <summary>Zufallszahl von 0 bis ausschließlich maxValue.</summary>
        public static int Next(int maxValue)
        {
            return random.Next(maxValue);
        }
    }
}
