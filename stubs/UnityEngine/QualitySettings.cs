// Stand-in for the engine members the game calls that the engine stand-in lacks:
// QualitySettings keeps the level it is set to; nothing is drawn.
namespace UnityEngine
{
    public static partial class Mathf
    {
        public static float Atan(float f)
        {
            return (float)System.Math.Atan(f);
        }
    }

    public sealed partial class QualitySettings
    {
        private static int level;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }
    }
}
