/*
 * Keeps the camera trailing a target at a set distance and an eased height, and draws a corner
 * button that toggles between two heights. The static height is read by the respawn scripts, which
 * add it to their camera launch height. The static blnSkipUpdateOfCamera lets those scripts
 * suspend the per-frame follow. Update follows only while that flag is clear, OnGUI handles the
 * zoom toggle, and Start clears the flag and sets the zoomed-in defaults.
 */
using UnityEngine;
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow1 : MonoBehaviour
{
    public Transform target;
    public Rigidbody targetRB;
    public float distance = 10.0f;
    public float heightDamping = 2.0f;
    public float rotationDamping = 3.0f;
    public int SmoothLookAt = 0;
    public bool smooth = true;
    public float damping = 6.0f;
    public Texture btn;
    public bool blnZoomedIn;
    public System.Type btntexu = typeof(Texture);
    public Texture texZoomInButton;
    public Texture texZoomOutButton;
    public static bool blnSkipUpdateOfCamera = false;
     public GUISkin  sknLevelButtons ;
    /// <summary>
    /// Static so other classes can read the current camera height; OnGUI switches it between 4 and
    /// 7.5.
    /// </summary>
    public static  float height = 5.0f;
    void Update()
    {
        if(!blnSkipUpdateOfCamera)
        {
            // A missing target or body leaves the camera where it is for this frame.
            if (!target || !targetRB)
                    return;

  				    Vector3 dir = targetRB.velocity;
                     dir.y = 3;
  		        dir = dir.normalized;

  		        Quaternion targetRotation = Quaternion.LookRotation(dir);

   				    float wantedRotationAngle = target.eulerAngles.y;
                    float wantedHeight = target.position.y + height;

                    // This rotation is taken from the camera's position before this frame's move,
                    // so the camera backs off along its previous line of sight to the target.
                    Quaternion wantedRotation = Quaternion.LookRotation(target.position - transform.position);

                    float currentRotationAngle = transform.eulerAngles.y;
                    float currentHeight = transform.position.y;

                    currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
                    // Eases toward the target's y plus height by a fraction of heightDamping *
                    // deltaTime each frame. For example, from 10 toward 4 with damping 2 at 0.02
                    // s, the fraction is 0.04 and the height becomes 9.76.
                    currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

                    Quaternion currentRotation = Quaternion.LookRotation(target.position - transform.position);
                    transform.rotation = Quaternion.Slerp(transform.rotation, currentRotation, Time.deltaTime * damping);
                                
                    Vector3 pos = transform.position;
                    pos.y = target.position.y + 90;
                    transform.position = pos;
                    pos = transform.position;
                    pos.x = target.position.x;
                    transform.position = pos;
                    pos = transform.position;
                    pos.z = target.position.z;
                    transform.position = pos;
                    // The final position is distance units behind the target along that line of
                    // sight; with distance 8, the camera sits 8 units back before its height is
                    // replaced below.
                    transform.position = target.position;
                    transform.position = transform.position - wantedRotation * Vector3.forward * distance;

                pos = transform.position;
                // The vertical position comes only from the eased height, not from the back-off
                // offset.
                pos.y = currentHeight;
                transform.position = pos;

                // Sets the rotation outright, so the camera ends each frame facing the target.
                transform.LookAt(target);
        }
    }
    void Start()
    {
        blnSkipUpdateOfCamera = false;
        blnZoomedIn = true;
        distance = 8;
        height = 4;
    }
    void OnGUI(){
     
        GUI.skin = sknLevelButtons;
        // While zoomed in, this branch draws the zoom-out button.
        if(blnZoomedIn)
        {
            // Screen.height is an int, so the square's side is a whole tenth of it. At 1080 pixels
            // the side is 108 and its top is at 972, keeping it in the bottom-left corner.
            GUI.DrawTexture (new Rect(5, Screen.height-(Screen.height/10), Screen.height/10, Screen.height/10), texZoomOutButton);
            // The empty-label button covers the drawn texture and returns true on the click.
            // Zooming out raises height to 7.5 and keeps distance at 8.
            if (GUI.Button (new Rect(5, Screen.height-(Screen.height/10), Screen.height/10, Screen.height/10), ""))
            {    
                distance = 8;
                height = 7.5f;
                blnZoomedIn = false;
            }
        }
        else
        {
            GUI.DrawTexture (new Rect(5, Screen.height-(Screen.height/10), Screen.height/10, Screen.height/10), texZoomInButton);
            if (GUI.Button (new Rect(5, Screen.height-(Screen.height/10), Screen.height/10, Screen.height/10), ""))
            {
                distance = 8;
                // Zooming in restores the height of 4 that Start uses.
                height = 4;
                blnZoomedIn = true;
            }
        }
    }
    public static void ZoomIn()
    {

    }
    public static void ZoomOut()
    {

    }
}
