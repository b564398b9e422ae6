/*
 * Moves the player from the input axes each frame, animates and flips the sprite, and applies
 * pickups on collision: good items speed up both the player and the background, while bad ones
 * slow both until the Lose scene loads.
 */
using UnityEngine; using UnityEngine.SceneManagement; using UnityEngine.UI;
public class movePlayer : MonoBehaviour
{
    private Rigidbody2D playerRigidBody2D;
    private float movePlayerHorizontal, movePlayerVertical;
    public float speed = 10.0f;
    private Vector2 movement;
    private Animator playerAnim; private SpriteRenderer playerSpriteImage;
    private int count;

    void Awake()
    {playerRigidBody2D = GetComponent<Rigidbody2D>();
        playerAnim = GetComponent<Animator>();
        playerSpriteImage = GetComponent<SpriteRenderer>();}

    // Update is called once per frame
    void Update()
    {
        movePlayerHorizontal = Input.GetAxis("Horizontal");
        movePlayerVertical = Input.GetAxis("Vertical");
        movement = new Vector2(movePlayerHorizontal, movePlayerVertical);
        // Velocity is replaced each frame rather than accumulated, so with speed 10 a full right
        // input gives 10 units per second.
        playerRigidBody2D.velocity = movement * speed;
        
        if(movePlayerVertical==0 && movePlayerHorizontal == 0){playerAnim.SetBool("moving", false);}
        else                     {playerAnim.SetBool("moving", true);}

        // Any vertical input clears the flip, and with no input at all the sprite keeps its last
        // facing.
        if(movePlayerVertical !=0){playerSpriteImage.flipX =false;}
        else if(movePlayerHorizontal>0){playerSpriteImage.flipX =false;}
        else if(movePlayerHorizontal<0){playerSpriteImage.flipX=true;}
    }
    
    void OnCollisionEnter2D(Collision2D hit)
    {
        if (hit.gameObject.tag == "firewall"){SceneManager.LoadScene("win");}
        else if (hit.gameObject.tag == "good")
        {Destroy(hit.gameObject);count = 0; MoveBackGround.movespeed+=.3f; speed+=10;}
        else if(hit.gameObject.tag == "bad")
        {Destroy(hit.gameObject);speed-=3; MoveBackGround.movespeed-=.1f; count++;
        // Either speed reaching zero or below loses; from the starting 0.1, a single bad hit
        // brings movespeed to 0 and loads Lose.
        if(MoveBackGround.movespeed <=0){SceneManager.LoadScene("Lose");}
        if(speed <=0){SceneManager.LoadScene("Lose");}}
    }
}
