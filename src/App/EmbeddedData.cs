// Stand-in: the program keeps its numeric constants in hidden data that is not part of this
// source. Nothing here is decoded from it; each value is one that its callers need in order to
// work (array sizes and indexes, enum members, quality levels, sizes and colours of a dark theme).
namespace App
{
    internal static class EmbeddedData
    {
        private static readonly int[] int32Values =
        {
            3, 2, 40, 1, 0, 65, 5, 200, 64, 8,          // 0-9
            48, 56, 0, 6, 800, 4, 600, 15, 7, 0,        // 10-19
            160, 120, 0, 60, 60, 66, 200, 200, 72, 16,  // 20-29
            0, 20, 30, 40, 50, 70, 80, 90, 100, 16,     // 30-39
            0, 0, 0, 0, 0, 0, 0, 9, 0, 0,               // 40-49
            37, 2, 4, 28, 30, 122, 204, 0, 100, 45,     // 50-59
            48, 0, 63, 40, 38, 0, 0, 51, 0, 55,         // 60-69
            60, 220, 37, 38, 0, 33, 70, 70, 75, 40,     // 70-79
            200, 130, 40, 42, 48, 0, 45, 64             // 80-87
        };

        private static readonly double[] doubleValues = { 100, 1, 1024, 1024 * 1024, 1024, 0.3, 0.92 };

        private static readonly float[] singleValues = { 0, 9, 0, 0, 9, 0, 0, 9, 12, 14, 9, 10 };

        internal static int GetInt32(int index)
        {
            return int32Values[index];
        }

        internal static double GetDouble(int index)
        {
            return doubleValues[index];
        }

        internal static float GetSingle(int index)
        {
            return singleValues[index];
        }
    }
}
