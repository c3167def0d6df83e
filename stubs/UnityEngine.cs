// Stand-in for the Unity engine: the members Petrol uses, and box colliders for a scene.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;

namespace UnityEngine;

public static class VectorDirections
{
    extension(Vector2)
    {
        public static Vector2 right => Vector2.UnitX;
        public static Vector2 down => -Vector2.UnitY;
    }
}

public class MonoBehaviour
{
    public Transform transform = new();
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public Transform transform => this;

    // Moves in local space: the step turns with the rotation about y.
    public void Translate(Vector2 step) =>
        position += Vector3.Transform(new Vector3(step, 0), Matrix4x4.CreateRotationY(eulerAngles.Y * MathF.PI / 180));
}

public static class Time
{
    public static float deltaTime;
}

public class Collider2D
{
    public Vector2 min, max;

    public static implicit operator bool(Collider2D collider) => collider is not null;
}

public struct RaycastHit2D
{
    public Collider2D collider;
}

public static class Physics2D
{
    public static List<Collider2D> colliders = new();

    // Finds a box holding a point of the ray within distance of its origin.
    public static RaycastHit2D Raycast(Vector3 origin, Vector2 direction, float distance)
    {
        var start = new Vector2(origin.X, origin.Y);
        direction = Vector2.Normalize(direction);
        foreach (var box in colliders)
        {
            float near = 0, far = distance;
            for (int i = 0; i < 2; i++)
            {
                float a = (box.min[i] - start[i]) / direction[i], b = (box.max[i] - start[i]) / direction[i];
                if (direction[i] == 0)
                    (a, b) = start[i] < box.min[i] || start[i] > box.max[i] ? (-1, -1) : (near, far);
                near = MathF.Max(near, MathF.Min(a, b));
                far = MathF.Min(far, MathF.Max(a, b));
            }
            if (near <= far) return new RaycastHit2D { collider = box };
        }
        return default;
    }
}
