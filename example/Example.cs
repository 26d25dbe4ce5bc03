// The engine's part: a scene, then a frame of touches an argument.
using UnityEngine;
OnTouch onTouch = new();
TimedObjectDestructor left = new() { detachChildren = true }, right = new() { timeOut = 2 };
GameObject.scene = [new("Camera", new Camera(), onTouch), new("Left", left), new("Right", right)];
onTouch.Start();
left.Awake();
right.Awake();
foreach (var frame in args)
{
	Input.touches = [.. frame.Split(' ').Chunk(2).Select(w => new Touch(w[1], Enum.Parse<TouchPhase>(w[0])))];
	onTouch.Update();
}
Thread.Sleep(2500);
