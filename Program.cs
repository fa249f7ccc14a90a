// The start, playing the engine's part for the scene.
using System;
using System.Reflection;
using UnityEngine;

// Wires the car's components to one shared transform, then treats each console line as the keys
// held. Each line runs 25 frames of 0.02 s, calling FixedUpdate, Update and LateUpdate on every
// component, setting the body's velocity from the car's move, and printing the state.
Transform car = new();
new CarController { transform = car };
Rigidbody body = new() { transform = car };
Transform wheel = new();
new WheelRotation { transform = car, wheelFL = wheel, wheelFR = new(), wheelRL = new(), wheelRR = new() };
CarLights lights = new() { transform = car, right = new(), left = new() };
Transform camera = new();
new CameraFollow { transform = camera, target = car, offset = new(0, 3, -6) };
Transform beacon = new();
new BeaconRotation { transform = beacon };

void Call(string methodName)
{
    // Iterates a copy, because a Tweener or other component built during a call adds itself to
    // scene.
    foreach (Component component in Component.scene.ToArray())
    {
        component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

Call("Start");
Time.deltaTime = 0.02f;
while (Console.ReadLine() is string line)
{
    Input.held = Input.pressed = line;
    for (int frame = 0; frame < 25; frame++)
    {
        Vector3 before = car.position;
        Call("FixedUpdate");
        Call("Update");
        Call("LateUpdate");
        // The physics engine's part.
        body.velocity = (car.position - before) * (1 / Time.deltaTime);
        // Pressed is cleared after the first frame, so a key down counts once per line, while held
        // keys last all 25 frames.
        Input.pressed = "";
    }
    Console.WriteLine($"car {car.position} {car.eulerAngles} lights {lights.right.enabled} {lights.left.enabled} wheel {wheel.eulerAngles} camera {camera.position} {camera.eulerAngles} beacon {beacon.eulerAngles}");
}
