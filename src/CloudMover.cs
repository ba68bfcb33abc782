/*
 * Slides the sprite back and forth between x -4.5 and 4.5 at its own height, turning around at
 * each bound; ChangeCurrentColor darkens it once.
 */
using UnityEngine;

public class CloudMover : MonoBehaviour {

	[SerializeField]
	float speed;
	[SerializeField]
	bool moveDirection;

	SpriteRenderer sr;
	Color newColor;
	bool changeColor = true;
	bool checkDone;
	
	const float maxLeftX = -4.5f;
	const float maxRightX = 4.5f;

	Vector2 maxLeftVector;
	Vector2 maxRightVector;

	void Awake()
	{
		sr = GetComponent<SpriteRenderer>();
	}

	void Start () {
		newColor = new Color (0.3f, 0.3f, 0.3f);
		NewPlatformPosition ();
	}

	public void NewPlatformPosition()
	{
		// The y of both bounds is taken when this runs, so after the object moves vertically it
		// needs another call or it heads back toward the old height.
		maxLeftVector = new Vector2 (maxLeftX, transform.position.y);
		maxRightVector = new Vector2 (maxRightX, transform.position.y);
	}

	public void ChangeCurrentColor()
	{
		// changeColor makes the tint one-time; later calls do nothing.
		if (changeColor) {
			sr.color = newColor;
			changeColor = false;
		}
	}

	void Update () {
		if (moveDirection) {
			transform.position = Vector2.MoveTowards (transform.position, maxRightVector, speed * Time.deltaTime);
		}
		if (!moveDirection) {
			transform.position = Vector2.MoveTowards (transform.position, maxLeftVector, speed * Time.deltaTime);
		}
		// MoveTowards stops exactly on a bound, so these checks catch the arrival and reverse
		// direction.
		if (transform.position.x >= maxRightX) {
			moveDirection = false;
		} else if (transform.position.x <= maxLeftX) {
			moveDirection = true;
		}
	}
}
