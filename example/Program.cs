/*
 * Builds a scene with one ground box from x -5 to 5, runs Petrol's Update once per frame through
 * reflection, and prints the robot's final x and direction. The tests also call Play.
 */
using System.Reflection;
using UnityEngine;

// Plays the engine's part: a scene, and Petrol's Update once a frame.
public static class Program
{
    public static Petrol Play(float playerX, int frames)
    {
        // colliders is static, so clearing it first keeps boxes from an earlier Play call, such as
        // another test, out of this scene.
        Physics2D.colliders.Clear();
        Physics2D.colliders.Add(new Collider2D { min = new(-5, -1), max = new(5, 0) });
        var robot = new Petrol { speed = 2, wakeRange = 6, Distance = 0.5f, target = new Transform { position = new(playerX, 0, 0) } };
        robot.Ground_dection = robot.transform;
        Time.deltaTime = 0.05f;
        // Update is not public, so it is looked up with NonPublic and Instance flags.
        var update = typeof(Petrol).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
        for (int frame = 0; frame < frames; frame++) update.Invoke(robot, null);
        return robot;
    }

    static void Main(string[] args)
    {
        var robot = Play(float.Parse(args[0]), int.Parse(args[1]));
        Console.WriteLine($"x = {robot.transform.position.X:F2}, moving {(robot.movingRight ? "right" : "left")}");
    }
}
