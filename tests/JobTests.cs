/*
 * Checks the waypoint gizmos and the speed-limit zone through Program's scene builders, reading
 * console output for drawing and front-wheel brake torque for the zone's decisions.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void PathDrawsCyanLinesBetweenWaypointsAndCubesAfterTheFirst()
    {
        StringWriter drawn = new StringWriter();
        TextWriter standardOutput = Console.Out;
        // Gizmos writes each draw call to the console, so redirecting it captures the drawing;
        // finally restores output even if a call throws.
        Console.SetOut(drawn);
        try
        {
            Program.Path(3).OnDrawGizmos();
            // A single waypoint draws nothing, so all four expected lines come from Path(3).
            Program.Path(1).OnDrawGizmos();
        }
        finally { Console.SetOut(standardOutput); }
        Assert.Equal(new[]
        {
            "DrawLine RGBA(0, 1, 1, 1) (0.00, 0.00, 0.00) (10.00, 0.00, 5.00)",
            "DrawWireCube RGBA(0, 1, 1, 1) (10.00, 0.00, 5.00) (1.00, 1.00, 1.00)",
            "DrawLine RGBA(0, 1, 1, 1) (10.00, 0.00, 5.00) (20.00, 0.00, 0.00)",
            "DrawWireCube RGBA(0, 1, 1, 1) (20.00, 0.00, 0.00) (1.00, 1.00, 1.00)",
        }, drawn.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ZoneBrakesAboveTheLimitReleasesBelowAndKeepsAtIt()
    {
        PointController zone = Program.Zone(300, 72, 100);
        // Speed is m/s times 3.6: 25 gives 90 km/h, above 72, so brake 300; 10 gives 36, released
        // to 0; 20 gives exactly 72, left at 100.
        zone.OnTriggerStay(Program.Drive(zone, 1, 25));
        zone.OnTriggerStay(Program.Drive(zone, 2, 10));
        zone.OnTriggerStay(Program.Drive(zone, 3, 20));
        zone.OnTriggerStay(new GameObject().AddComponent<Collider>());
        // Bots 4 to 15 never enter, so they keep the starting 100.
        for (int n = 1; n <= 15; n++)
            foreach (WheelCollider wheel in Program.Wheels(zone, n))
                Assert.Equal(n == 1 ? 300 : n == 2 ? 0 : 100, wheel.brakeTorque);
    }

    [Fact]
    public void ExitReleasesOnlyTheLeavingBot()
    {
        PointController zone = Program.Zone(300, 72, 300);
        zone.OnTriggerExit((Collider)Program.Bot(zone, 4).GetComponent(typeof(Collider)));
        for (int n = 1; n <= 15; n++)
            foreach (WheelCollider wheel in Program.Wheels(zone, n))
                Assert.Equal(n == 4 ? 0 : 300, wheel.brakeTorque);
    }
}
