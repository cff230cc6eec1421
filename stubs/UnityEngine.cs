// Stand-in for the Unity engine: only the members that the scripts call, plus SendMessage.
using System;
using System.Reflection;
using N = System.Numerics.Vector3;
using Q = System.Numerics.Quaternion;

namespace UnityEngine
{
	public enum KeyCode { A, D, E, F, Q, R, S, W, X }

	public static class Input
	{
		// The letters held this frame and the frame before.
		public static string keys = "", lastKeys = "";
		public static bool GetKey(KeyCode key) => keys.Contains(key.ToString());
		public static bool GetKeyDown(KeyCode key) => GetKey(key) && !lastKeys.Contains(key.ToString());
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 zero => N.Zero;
		public static Vector3 up => N.UnitY;
		public static Vector3 operator +(Vector3 a, Vector3 b) => (N)a + (N)b;
		public static Vector3 operator *(Vector3 a, float f) => (N)a * f;
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => N.Lerp(a, b, Math.Clamp(t, 0, 1));
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
		public static implicit operator N(Vector3 v) => new(v.x, v.y, v.z);
		public static implicit operator Vector3(N v) => new(v.X, v.Y, v.Z);
	}

	public static class Quaternion
	{
		// Its z axis is forward, its y axis as near upwards as it can be.
		public static Q LookRotation(Vector3 forward, Vector3 upwards) =>
			Q.CreateFromRotationMatrix(System.Numerics.Matrix4x4.CreateWorld(N.Zero, -(N)forward, upwards));
	}

	public class Transform
	{
		public Vector3 position;
		public Q rotation = Q.Identity;
		public Vector3 forward => N.Transform(N.UnitZ, rotation);
		public Vector3 right => N.Transform(N.UnitX, rotation);
		public Vector3 up => N.Transform(N.UnitY, rotation);
		// Degrees about its own axes.
		public void Rotate(float x, float y, float z) =>
			rotation *= Q.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
	}

	public class Rigidbody
	{
		public Vector3 velocity, angularVelocity;
	}

	public class MonoBehaviour
	{
		public Transform transform = new();
		public Rigidbody rigidbody = new();
		// Calls the script's own method, as the engine calls Start and Update.
		public void SendMessage(string name) =>
			GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}

	public class Terrain
	{
		public static Terrain activeTerrain;
		public TerrainData terrainData;
	}

	public class TerrainData
	{
		public int alphamapWidth, alphamapHeight, alphamapLayers;
		public Vector3 size;
		// heights[x, y] from 0 to 1 of size.y; alphamaps[y, x, layer].
		public float[,] heights;
		public float[,,] alphamaps;
		public float GetHeight(int x, int y) => heights[x, y] * size.y;
		public void SetAlphamaps(int x, int y, float[,,] map)
		{
			alphamaps ??= new float[alphamapHeight, alphamapWidth, alphamapLayers];
			for (int i = 0; i < map.GetLength(0); i++)
				for (int j = 0; j < map.GetLength(1); j++)
					for (int layer = 0; layer < map.GetLength(2); layer++)
						alphamaps[y + i, x + j, layer] = map[i, j, layer];
		}
	}
}
