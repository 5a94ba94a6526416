// Stand-in for UnityEngine's navigation (NavMesh, NavMeshAgent, NavMeshObstacle) and ParticleSystem: with no
// baked mesh every point is walkable.
namespace UnityEngine
{
    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public bool hit { get; set; }
    }

    public static partial class NavMesh
    {
        public const int AllAreas = -1;
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, hit = true };
            return true;
        }
        public static int GetNavMeshLayerFromName(string layerName) { return layerName == "Default" ? 0 : -1; }
        public static int GetAreaFromName(string areaName) { return GetNavMeshLayerFromName(areaName); }
    }

    public sealed partial class NavMeshAgent : Behaviour
    {
        public float speed { get; set; } = 3.5f;
        public float baseOffset { get; set; }
        public float stoppingDistance { get; set; }
        public Vector3 destination { get; set; }
        public bool hasPath { get; private set; }
        public Vector3 nextPosition { get { return transform.position; } set { transform.position = value; } }
        public bool SetDestination(Vector3 target) { destination = target; hasPath = true; return true; }
        public void Stop() { hasPath = false; }
        public void Resume() { }
        public void ResetPath() { hasPath = false; }
        public bool Warp(Vector3 newPosition) { transform.position = newPosition; return true; }
    }

    public sealed partial class NavMeshObstacle : Behaviour
    {
        public bool carving { get; set; }
        public float radius { get; set; } = 0.5f;
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }
    }

    public sealed partial class ParticleSystem : Component
    {
        public float playbackSpeed { get; set; } = 1f;
        public bool isPlaying { get; private set; }
        public bool loop { get; set; }
        public float duration { get; set; }
        public void Play() { isPlaying = true; }
        public void Play(bool withChildren) { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Stop(bool withChildren) { isPlaying = false; }
        public void Clear() { }
        public void Simulate(float t) { }
    }

    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }
}
