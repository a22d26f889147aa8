/*
 * Runs the example end to end for each job row. The row's commands become console input, and Main
 * prints one block for each command. Each block ends with the blank line Main writes after it, so
 * splitting the output on blank lines gives the nth block to the nth command. Each = or ! item is
 * then checked against the block of the command just before it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// A row a job: commands for the example, each followed by lines that its printout must (=) or must not (!) hold.
public class JobTests {
	[Theory]
	[InlineData("CamSwitch23Script.CamButtonClick|=RA_Loader on|=MC_Loader off|CamSwitch23Script.CamButtonClick|=PickCam on|=RA_Loader off|=MC_Loader off|CamSwitch23Script.CamButtonClick|=MC_Loader on|=PickCam off")]
	[InlineData("CamSwitch23Script.isTipperActive True|CamSwitch23Script.CamButtonClick|=RA_Tipper on|=MC_Tipper off|CamSwitch23Script.CamButtonClick|=RA_Tipper off|=MC_Tipper on")]
	[InlineData("CamSwitchEx.CamButtonClick|=RA_Cam on|=MC off|CamSwitchEx.CamButtonClick|=RA_Cam off|=MC on")]
	[InlineData("wait 9.9|=DestroryBanner on|wait 0.2|!DestroryBanner on")]
	[InlineData("ExcavatorControls.UpClick|wait 0.5|=Main on (344.5, 0, 0)|wait 0.55|=Main on (329, 0, 0)|=Beam on|wait 2.25|=Beam on (346, 0, 0)|=Bucket on (290, 0, 0)")]
	[InlineData("ExcavatorControls.DownClick|wait 3.2|=Main on (358, 0, 0)|=Beam on (352, 0, 0)|=Bucket on (40, 0, 0)")]
	[InlineData("ExcavatorControls.speed 30|ExcavatorControls.LeftClick_Down|wait 1|ExcavatorControls.LeftClick_Up|wait 1|=Base on (0, 330, 0)|ExcavatorControls.RightClick_Down|wait 2|=Base on (0, 30, 0)|ExcavatorControls.LeftClick_Down|wait 1|=Base on (0, 30, 0)")]
	[InlineData("ExcavatorControls.Excavator_Mode|=Excavator on kinematic|=Excavator_Controls on|=Ex_Cam on|=Car_Controls off|ExcavatorControls.Excavator_Mode|=Excavator on|=Excavator_Controls off|=Ex_Cam off|=Car_Controls on")]
	[InlineData("ExcavatorTracks.FLW.steerAngle 20|wait 0.02|=FL on (0, 6, 0)")]
	public void Job(string steps) {
		string[] items = steps.Split('|');
		// GameObject.scene is static, so without this, objects from an earlier row would still be
		// printed and matched by name.
		GameObject.scene.Clear();
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(string.Join("\n", items.Where(item => item[0] != '=' && item[0] != '!'))));
		Console.SetOut(output);
		Program.Main();
		// Dropping zero rotations lets an item check just the name and state: "Excavator on (0, 0,
		// 0) kinematic" becomes "Excavator on kinematic".
		string[] printed = output.ToString().Replace(" (0, 0, 0)", "").Split("\n\n"), lines = null;
		int command = 0;
		// Each command item moves lines on to the next printed block, and later = and ! items test
		// that block.
		foreach (string item in items)
			if (item[0] == '=') Assert.Contains(item.Substring(1), lines);
			else if (item[0] == '!') Assert.DoesNotContain(item.Substring(1), lines);
			else lines = printed[command++].Split('\n');
	}
}
