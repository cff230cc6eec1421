/*
 * Drives the scripts one frame at a time through Frame and compares results as printed strings,
 * rounded to two decimals; the height test runs the program's entry point and captures its console
 * output.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	// One frame as the engine runs it: these keys held, then Update.
	static void Frame(MonoBehaviour script, string keys)
	{
		Input.lastKeys = Input.keys;
		Input.keys = keys;
		script.SendMessage("Update");
	}

	[Fact]
	public void KeysMoveAndTurnThePlayer()
	{
		var player = new Player1Movement { turnRate = 90 };
		Time.deltaTime = 1;
		Frame(player, "W");
		Frame(player, "Q");
		Frame(player, "WR");
		Assert.Equal("(-100, 100, 100)", player.transform.position.ToString());
		Assert.Equal("(-1, 0, 0)", player.transform.forward.ToString());
	}

	[Fact]
	public void XStandsThePlayerUpright()
	{
		var player = new Player1Movement();
		var (transform, rigidbody) = (player.transform, player.rigidbody);
		transform.Rotate(30, 90, 20);
		rigidbody.velocity = rigidbody.angularVelocity = Vector3.up;
		// moveable is static and shared by every Player1Movement, so it is restored before the
		// asserts rather than left off for other tests.
		Player1Movement.moveable = false;
		Frame(player, "WQX");
		Frame(player, "WQX");
		Player1Movement.moveable = true;
		Assert.Equal("(0, 3, 0) (1, 0, 0) (0, 1, 0) (0, 0, 0) (0, 0, 0)",
			$"{transform.position} {transform.forward} {transform.up} {rigidbody.velocity} {rigidbody.angularVelocity}");
	}

	[Fact]
	public void HeightBlendsTheLayersInTurn()
	{
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		// The entry point takes its arguments as one string array, wrapped in the object array
		// Invoke expects.
		typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "terrain", "0", "0.49", "0.5", "2" } });
		Assert.Equal("0: (1, 0, 0)\n0.49: (0.02, 0.98, 0)\n0.5: (0, 1, 0)\n2: (0, 0, 1)\n", output.ToString());
	}
}
