using UnityEngine;

public class sprite : MonoBehaviour {
public int uvAnimationTileX = 1;
public int uvAnimationTileY = 1;
public float framesPerSecond = 10.0f; // Speed
public void Update()
{
// Frames wrap: with 4 by 2 tiles, frame 9 shows tile 1.
int index = (int)(Time.time * framesPerSecond); // What frame of animation this should be
// Repeat when exhausting all frames
index %= uvAnimationTileX * uvAnimationTileY;

// Size of every tile
Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

// Split into horizontal and vertical index
int uIndex = index % uvAnimationTileX;
// Row 0 is the top. With 2 rows, row 0 has offset 0.5 and row 1 has offset 0.
int vIndex = index / uvAnimationTileX;

// Build offset
// v coordinate is the bottom of the image in opengl so we need to invert.
Vector2 offset = new Vector2 (uIndex * size.x, 1.0f - size.y - vIndex * size.y);

// make sure the size is true (resized on the inspector
renderer.material.SetTextureOffset ("_MainTex", offset);
renderer.material.SetTextureScale ("_MainTex", size);
}

public void Main () {
}
}
