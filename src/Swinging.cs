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



	        Vector3 normalizedSpan = Vector3.Cross(span, Vector3.back).normalized;

	        rigidbody2D.AddForce(new Vector2(normalizedSpan.x, normalizedSpan.y) * x * speed * distance * ((normalizedSpan.x > 0 ? normalizedSpan.x : 0) + 0.2f));



	        incVelocity = true;

	    } else if (incVelocity) {

	        rigidbody2D.velocity *= 1.0f;

	        incVelocity = false;

	    }

    }



}
