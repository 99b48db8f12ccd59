/*
 * Sets up a main camera, a label whose parent is 800 by 600, and an aligner targeting a world
 * position, then prints the label's anchored position.
 */
using UnityEngine;

// Plays the engine's part for one frame.
Camera.main = new();
RectTransform label = new() { parent = new RectTransform { rect = new(new(800, 600)) } };
AlignWithWorldTransform align = new()
{
    transform = label,
    worldTransform = new() { position = new(2, -3.5f, 10) },
    offset = new(0, 1, 0)
};
// SendMessage searches only non-public instance methods, so a public Awake or LateUpdate would not
// be found.
align.SendMessage("Awake");
align.SendMessage("LateUpdate");
System.Console.WriteLine(label.anchoredPosition);
