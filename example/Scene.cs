/*
 * Builds a bow rig by hand on the stub engine: a camera over three nested objects, and a bow whose
 * arrow child sits with it at (1, 0, 0). Frame runs one Update on each, so Main and the tests can
 * aim and shoot step by step.
 */
using System;
using UnityEngine;

public static class Scene
{
	public static ArcheryControl Build()
	{
		Camera.main = new();
		GameObject effect = new(), child = new();
		effect.transform.SetParent(Camera.main.transform);
		child.transform.SetParent(effect.transform);
		new GameObject().transform.SetParent(child.transform);
		ArcheryControl bow = new() { speed = 90f, handRight = new(), arrowControl = new() { speed = 10f } };
		bow.transform.position = bow.arrowControl.transform.position = new(1f, 0f, 0f);
		bow.arrowControl.transform.SetParent(bow.transform);
		bow.SendMessage("OnEnable");
		bow.arrowControl.SendMessage("OnEnable");
		// This makes each Frame one second, so an arrow at speed 10 moves 10 units per Frame.
		Time.deltaTime = 1f;
		return bow;
	}

	public static void Frame(ArcheryControl bow)
	{
		bow.SendMessage("Update");
		bow.arrowControl.SendMessage("Update");
	}

	public static void Main()
	{
		ArcheryControl bow = Build();
		bow.TurnArchery();
		Frame(bow);
		bow.Shot();
		Frame(bow);
		Console.WriteLine($"bow angle: {bow.transform.eulerAngles.z}, arrow at: {bow.arrowControl.transform.position}");
	}
}
