using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class InteractiveTests : Scene
{
	public InteractiveTests() { System.Console.SetOut(new System.IO.StreamWriter("/tmp/tg-out.txt", true) { AutoFlush = true }); }

	[Fact]
	public void ToggledDoorOpensClosesAndRefusesWhileDisabled()
	{
		MissionTests.Level();
		GameObject leaf = new GameObject("Leaf");
		leaf.AddComponent<Animation>().AddClip(new AnimationClip { name = "Open", length = 1f }, "Open");
		Portal portal = new GameObject("Portal").AddComponent<Portal>();
		var door = Create<Toggle_Animation_Component>("Door", d =>
		{
			d.ExposedVariables.Door = leaf;
			d.ExposedVariables.Animation = "Open";
			d.ExposedVariables.Portals = new[] { portal };
		});
		Run(0.1f);
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(0.1f);
		Assert.True(portal.m_Opened);
		Assert.True(leaf.animation.IsPlaying("Open"));
		Run(2f);
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(3f);
		Assert.False(portal.m_Opened);
		MissionTests.Send(door.gameObject, "MESSAGE_DISABLE");
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(2f);
		Assert.False(portal.m_Opened);
		MissionTests.Send(door.gameObject, "MESSAGE_ENABLE");
		MissionTests.Send(door.gameObject, "MESSAGE_TOGGLE");
		Run(0.1f);
		Assert.True(portal.m_Opened);
	}
}
