// Stand-in for UnityEngine's navigation (NavMesh, NavMeshAgent, NavMeshObstacle) and ParticleSystem: with no
// baked mesh every point is walkable.
namespace UnityEngine
{
    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public bool hit { get; set; }
    }

    public static partial class NavMesh
    {
        /// <summary>
        /// This stub always returns true and gives back sourcePosition, ignoring maxDistance and
        /// areaMask, unlike Unity, which returns false when no NavMesh point lies within
        /// maxDistance.
        /// </summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, hit = true };
            return true;
        }
        public static int GetNavMeshLayerFromName(string layerName) { return layerName == "Default" ? 0 : -1; }
    }

    public sealed partial class NavMeshAgent : Behaviour
    {
        public float speed { get; set; } = 3.5f;
        public float baseOffset { get; set; }
        public Vector3 destination { get; set; }
        public bool hasPath { get; private set; }
        public Vector3 nextPosition { get { return transform.position; } set { transform.position = value; } }
        /// <summary>
        /// This stub only stores the target and sets hasPath, so the agent never moves, unlike
        /// Unity, where the agent then walks a computed path.
        /// </summary>
        public bool SetDestination(Vector3 target) { destination = target; hasPath = true; return true; }
    }

    public sealed partial class NavMeshObstacle : Behaviour
    {
        public bool carving { get; set; }
        public float radius { get; set; } = 0.5f;
    }

    public sealed partial class ParticleSystem : Component
    {
        public float playbackSpeed { get; set; } = 1f;
        public bool isPlaying { get; private set; }
    }

    public enum AnimationCullingType { AlwaysAnimate = 0 }
}
