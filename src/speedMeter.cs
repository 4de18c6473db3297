/*
 * Shows the player's forward speed as floored text and as a needle over a screen-scaled dial.
 * Update refreshes the dial position and the static speed each frame, and OnGUI draws from them.
 */
using UnityEngine;

public class speedMeter : MonoBehaviour {
	public GameObject speedText;
public Texture2D dialTex;
public Texture2D needleTex;
public Vector2 dialPos;
public float topSpeed;
public float stopAngle ;
public float topSpeedAngle ;
public static float speed=0;
public static float rpmspeed;
GameObject player;
float resolutionMultiplier;

void Start () {
// Uses the smaller of width/960 and height/640, so a 1920x1080 screen gives min(2, 1.6875) =
// 1.6875.
resolutionMultiplier = Screen.width /960.0f < Screen.height/ 640.0f ? Screen.width /960.0f : Screen.height/ 640.0f;

player = GameObject.FindWithTag("player");
speedText = GameObject.Find("speedText");
}

void Update () 				{
if(player == null) {
player = GameObject.FindWithTag("player");
}
dialPos.x =((Screen.width/2)-110*resolutionMultiplier);
dialPos.y =(Screen.height-220*resolutionMultiplier);
if(player == null) return;

// Converts the local forward velocity from m/s to km/h (×3.6). Reversing gives a negative value.
speed = player.transform.InverseTransformDirection (player.rigidbody.velocity).z *3600/1000;
 speedText.guiText.text = Mathf.Floor(speed).ToString() ;

}




void OnGUI() {
GUI.DrawTexture(new Rect(dialPos.x,dialPos.y,dialTex.width*resolutionMultiplier,dialTex.height*resolutionMultiplier),dialTex);
Vector2 needlePivot = new Vector2(dialPos.x+128*resolutionMultiplier,dialPos.y+128*resolutionMultiplier);

float speedFactor = speed/topSpeed;
// Mathf.Lerp clamps the factor to 0..1, so the needle stays between the two angles.
float rotationAngle = Mathf.Lerp(stopAngle,topSpeedAngle,speedFactor);


GUIUtility.RotateAroundPivot(rotationAngle,needlePivot);

float needleYPos = (needleTex.height/2.0f)*resolutionMultiplier;

// Places the needle's left edge on the pivot and centres it vertically, so it swings around its
// left-middle point.
GUI.DrawTexture(new Rect(needlePivot.x,needlePivot.y-needleYPos,needleTex.width*resolutionMultiplier,needleTex.height*resolutionMultiplier),needleTex);
}
}
