// Stand-in for BrateLor's math utility (BrateLor.Common.MathUtility): an int range with a random
// value in it, as SpritesheetFrame picks a frame.
namespace BrateLor.Common
{
    namespace MathUtility
    {
        [System.Serializable]
        public struct RangeInt
        {
            public int min, max;
            public RangeInt(int min, int max) { this.min = min; this.max = max; }
            /// <summary>A random value from min to max, both included.</summary>
            public int random => UnityEngine.Random.Range(min, max + 1);
        }
    }
}
