/*
 * Builds a camera object and a car object with their components, marks the car local or not, and
 * holds the given keys. Each object then gets Awake, Start and 100 FixedUpdate messages, camera
 * before car at each step, and the car's velocity, spin and the camera position are returned.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Example
{
    public static (Vector3 velocity, Vector3 spin, Vector3 camera) Play(bool isLocalPlayer, params string[] keys)
    {
        var camera = new GameObject();
        camera.AddComponent<CameraControll>();
        var car = new GameObject();
        car.AddComponent<Renderer>();
        var body = car.AddComponent<Rigidbody>();
        car.AddComponent<CarControlls>();
        car.AddComponent<SetupPlayer>().isLocalPlayer = isLocalPlayer;
        // Held is static, so these keys stay held until the next call; a name that is not a
        // KeyCode member makes Enum.Parse throw.
        Input.Held = [.. keys.Select(Enum.Parse<KeyCode>)];
        foreach (var message in new[] { "Awake", "Start" }.Concat(Enumerable.Repeat("FixedUpdate", 100)))
        {
            camera.SendMessage(message);
            car.SendMessage(message);
        }
        return (body.velocity, body.angularVelocity, camera.transform.position);
    }

    public static void Main(string[] args) => Console.WriteLine(Play(true, args));
}
