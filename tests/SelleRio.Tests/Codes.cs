using System.IO;
using Xunit;

// The tests share Program.AppInfo and the settings folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelleRio.Tests
{
    static class Codes
    {
        public const char GS = (char)29;

        // The second holds a comma and the third a quote before the first GS.
        public static readonly string[] Three =
        {
            "0104600000000015215Kq8fLm2Xa1bZ" + GS + "91EE06" + GS + "92Abc1def2GhI3jkl4MNO5pqr6STU7vwx8YZa9bcd0EFg1hij2KL=",
            "0104600000000015215Pq,fLm2Xa1bZ" + GS + "91EE06" + GS + "92Xbc1def2GhI3jkl4MNO5pqr6STU7vwx8YZa9bcd0EFg1hij2KL=",
            "0104600000000015215Zq\"fLm2Xa1bZ" + GS + "91EE06" + GS + "92Ybc1def2GhI3jkl4MNO5pqr6STU7vwx8YZa9bcd0EFg1hij2KL="
        };

        public const string WithoutGS = "0104600000000015215Kq8fLm2Xa1bZ";

        public static string WriteFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
