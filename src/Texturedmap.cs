using UnityEngine;

public class Texturedmap : MonoBehaviour 
{


	// Use this for initialization
	void Start () {
		TerrainData terrainData = Terrain.activeTerrain.terrainData;
		// The third dimension must hold at least three layers, because each pixel writes indices 0
		// to 2.
		float[,,] map = new float[terrainData.alphamapHeight,terrainData.alphamapWidth,terrainData.alphamapLayers];
		// for each pixel in the alphamap...
		for (int y = 0; y < terrainData.alphamapHeight; y++)
		{
			for (int x = 0; x < terrainData.alphamapWidth; x++)
			{
				float height = terrainData.GetHeight(x,y)/terrainData.size.y;
				Vector3 terraincolor=new Vector3(0,1,0);
				if(height>0.5){
					// Lerp clamps t to 0..1. For example, height 0.75 gives t 0.5, halfway from
					// layer 1 to layer 2.
					terraincolor=Vector3.Lerp(terraincolor,new Vector3(0,0,1),(height-0.5f)*2);
				}else{
					terraincolor=Vector3.Lerp(new Vector3(1,0,0),terraincolor,height*2);
				}
				// Scales the weights to sum to one.
				terraincolor*=1/(terraincolor.x+terraincolor.y+terraincolor.z);
				map[y,x,0]=terraincolor.x;
				map[y,x,1]=terraincolor.y;
				map[y,x,2]=terraincolor.z;
			}
		}
		
		// assign the modified map back.
		terrainData.SetAlphamaps(0,0, map);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
