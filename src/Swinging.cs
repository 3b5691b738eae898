/*
 * Pushes this object's 2D rigidbody around whatever GameState reports as grabbed, using horizontal
 * input, and runs a one-time branch after the grab ends.
 */
using UnityEngine;



public class Swinging : MonoBehaviour {



    private GameState gameState;

    private float speed = 4.0f;

    private bool incVelocity = true;



    void Start ()

    {

        gameState = GameObject.Find("GameState").GetComponent<GameState>();

    }

    

    void Update ()

    {

        if (gameState.currentGrab != null) {

	        float x = Input.GetAxis("Horizontal");

	        Vector3 span = transform.position - gameState.currentGrab.transform.position;

	        float distance = span.magnitude;



	        // Crossing the span with the back axis gives a direction perpendicular to the span,
	        // tangent to the swing.
	        Vector3 swingDirection = Vector3.Cross(span, Vector3.back).normalized;

	        rigidbody2D.AddForce(new Vector2(swingDirection.x, swingDirection.y) * x * speed * distance * ((swingDirection.x > 0 ? swingDirection.x : 0) + 0.2f));



	        incVelocity = true;

	    } else if (incVelocity) {

	        rigidbody2D.velocity *= 1.0f;

	        // Cleared so this branch runs once per release, until the next grab sets it again.
	        incVelocity = false;

	    }

    }



}
