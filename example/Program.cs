// Does Unity's part for the scripts: makes the objects, sets their fields by name as the editor's
// Inspector does, and calls the messages that the engine calls. The tests build their scene here too.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Console.WriteLine("Waypoint path of four waypoints:");
        Path(4).OnDrawGizmos();
        Console.WriteLine("Waypoint path of one waypoint:");
        Path(1).OnDrawGizmos();

        PointController zone = Zone(300, 72, 100);
        Console.WriteLine($"Speed-limit zone: brakeValue {zone.brakeValue}, MaximumSpeed {zone.MaximumSpeed} km/h; every front brake starts at 100.");
        float[] metresPerSecond = { 25, 10, 20 };
        for (int n = 1; n <= 3; n++)
            zone.OnTriggerStay(Drive(zone, n, metresPerSecond[n - 1]));
        Print(zone);
        Console.WriteLine("An untagged collider stays in the zone:");
        zone.OnTriggerStay(new GameObject().AddComponent<Collider>());
        Print(zone);
        Console.WriteLine("BOT1 leaves the zone:");
        zone.OnTriggerExit((Collider)Bot(zone, 1).GetComponent(typeof(Collider)));
        Print(zone);
    }

    public static PointField Path(int waypoints)
    {
        PointField path = new GameObject().AddComponent<PointField>();
        path.AItargets = new Transform[waypoints];
        for (int i = 0; i < waypoints; i++)
        {
            path.AItargets[i] = new GameObject().transform;
            path.AItargets[i].position = new Vector3(i * 10, 0, i % 2 * 5);
        }
        return path;
    }

    // Fifteen bots tagged BOT1 to BOT15, each with its engine, a Rigidbody, a Collider and two front
    // wheels whose brakes start at brakeTorque.
    public static PointController Zone(int brakeValue, int maximumSpeed, float brakeTorque)
    {
        PointController zone = new GameObject().AddComponent<PointController>();
        zone.brakeValue = brakeValue;
        zone.MaximumSpeed = maximumSpeed;
        for (int n = 1; n <= 15; n++)
        {
            GameObject bot = new GameObject { tag = "BOT" + n };
            bot.AddComponent(Engine(n));
            bot.AddComponent<Rigidbody>();
            bot.AddComponent<Collider>();
            Set(zone, "Bot" + n, bot);
            foreach (string side in new[] { "Left", "Right" })
            {
                WheelCollider wheel = new GameObject().AddComponent<WheelCollider>();
                wheel.brakeTorque = brakeTorque;
                Set(zone, "B" + n + "Front" + side + "Wheel", wheel);
            }
        }
        return zone;
    }

    // Sets bot n moving and runs one physics step of its engine; returns the collider that enters the zone.
    public static Collider Drive(PointController zone, int n, float metresPerSecond)
    {
        GameObject bot = Bot(zone, n);
        ((Rigidbody)bot.GetComponent(typeof(Rigidbody))).velocity = new Vector3(0, 0, metresPerSecond);
        Engine(n).GetMethod("FixedUpdate").Invoke(bot.GetComponent(Engine(n)), null);
        return (Collider)bot.GetComponent(typeof(Collider));
    }

    public static GameObject Bot(PointController zone, int n) => (GameObject)Get(zone, "Bot" + n);

    public static WheelCollider[] Wheels(PointController zone, int n) => new[]
    {
        (WheelCollider)Get(zone, "B" + n + "FrontLeftWheel"),
        (WheelCollider)Get(zone, "B" + n + "FrontRightWheel"),
    };

    static Type Engine(int n) => typeof(PointController).Assembly.GetType("CarEngineBOT" + n);

    static object Get(PointController zone, string field) => typeof(PointController).GetField(field).GetValue(zone);

    static void Set(PointController zone, string field, object value) => typeof(PointController).GetField(field).SetValue(zone, value);

    static void Print(PointController zone)
    {
        for (int n = 1; n <= 3; n++)
        {
            Component engine = Bot(zone, n).GetComponent(Engine(n));
            WheelCollider[] wheels = Wheels(zone, n);
            Console.WriteLine($"BOT{n}: speed {Engine(n).GetField("speed").GetValue(engine)} km/h, front brakes left {wheels[0].brakeTorque}, right {wheels[1].brakeTorque}");
        }
    }
}
