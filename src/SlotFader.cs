/*
 * Fades a sprite each frame by how far its world y is from zero. The fade multiplies the alpha and
 * scale captured at Start.
 */
using UnityEngine;

public class SlotFader : MonoBehaviour
{
	public float StartScale;
	public float StartAlpha;
	private SpriteRenderer ThisRenderer;

	void Start()
	{
		ThisRenderer = GetComponent<SpriteRenderer>();
		StartScale = transform.localScale.x;
		// The alpha is captured once, so the fade does not compound from frame to frame.
		StartAlpha = ThisRenderer.color.a;
	}

	void Update()
	{
		float Alpha = 1.0f;
		float Scale = 1.0f;

		// Fades with distance from y = 0: fully opaque up to |y| = 3, zero from |y| ≈ 3.33.
		Alpha = 1.0f - (Mathf.Abs(transform.position.y) - 3.0f) * 3.0f;

		// For example, y = 3.2 gives 1 - 0.2 * 3 = 0.4.
		if(Alpha < 0.0f)
		{
			Alpha = 0.0f;
		}

		if(Alpha > 1.0f)
		{
			Alpha = 1.0f;
		}

		ThisRenderer.color = new Color(ThisRenderer.color.r, ThisRenderer.color.g, ThisRenderer.color.b, Alpha * StartAlpha);
		transform.localScale = new Vector3(Scale * StartScale, Scale * StartScale, Scale * StartScale);
	}

}
