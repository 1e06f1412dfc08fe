using System.Linq;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the example host as a player would, from a fresh start.</summary>
public abstract class Play
{
	protected Play()
	{
		Program.Start();
		Program.Flush();
	}

	protected static string Run(params string[] commands) => string.Join("\n", commands.Select(Program.Run));

	protected static GameObject Find(string name) => Host.SceneObjects.First(g => g.name == name);

	/// <summary>Taps the IMGUI item drawn in the last frame with that text (or style).</summary>
	protected static string TapGui(string label, int nth = 0)
	{
		Host.Item item = Host.Drawn.Where(i => i.text == label || i.style == label && label != "").ElementAt(nth);
		return Run($"tap {item.rect.center.x} {Screen.height - item.rect.center.y}");
	}

	protected static bool Drawn(string label) => Host.Drawn.Any(i => i.text == label);
}
