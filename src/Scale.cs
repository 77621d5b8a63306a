/*
 * Stretches the sprite horizontally at start so it spans the main camera's view width, with y
 * scale kept at 1.
 */
using UnityEngine;

public class Scale : MonoBehaviour {
	// Use this for initialization
	void Start () {
        Resize();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void Resize()
    {
        SpriteRenderer t_renderer = GetComponent<SpriteRenderer>();
        if (t_renderer == null) { return; }
        transform.localScale = new Vector3(1, 1, 1);
        float width = t_renderer.sprite.bounds.size.x;
        float worldHeight = Camera.main.orthographicSize * 2f;
        // Orthographic size 5 on a 1080×1920 screen gives a view 10 high and 5.625 wide, so a
        // 2.5-wide sprite gets x scale 2.25.
        float worldWidth = worldHeight / Screen.height * Screen.width;
        Vector3 T = transform.localScale;
        T.x = worldWidth / width;
        transform.localScale = T;
    }
}
