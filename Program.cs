// Plays the engine's part: builds the scene, sends Start, then Update once a frame.
using System;
using UnityEngine;

// After "terrain", each word is a height and the layer weights Texturedmap sets for it are
// printed; otherwise each word is the keys held for one 0.1-second frame.
if (args is ["terrain", .. var words])
{
	int n = words.Length;
	// GetHeight multiplies each height by size.y, 600.
	var data = new TerrainData { alphamapWidth = n, alphamapHeight = 1, alphamapLayers = 3, size = Vector3.up * 600, heights = new float[n, 1] };
	for (int i = 0; i < n; i++)
		data.heights[i, 0] = float.Parse(words[i]);
	Terrain.activeTerrain = new Terrain { terrainData = data };
	new Texturedmap().SendMessage("Start");
	for (int i = 0; i < n; i++)
		Console.WriteLine($"{words[i]}: {new Vector3(data.alphamaps[0, i, 0], data.alphamaps[0, i, 1], data.alphamaps[0, i, 2])}");
	return;
}

var player = new Player1Movement();
player.SendMessage("Start");
Time.deltaTime = 0.1f;
foreach (var word in args)
{
	// This shift lets GetKeyDown fire only on a letter's first held frame.
	Input.lastKeys = Input.keys;
	Input.keys = word.ToUpper();
	player.SendMessage("Update");
	Console.WriteLine($"{word}: position {player.transform.position}, forward {player.transform.forward}");
}
