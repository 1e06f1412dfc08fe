using UnityEngine;

[System.Serializable]
public class CarExternalInput : MonoBehaviour
{
	protected CarControl m_CarControl; // Reference to CarControl;
	// how much steering angle does the wheel sprite have ?
		public float maximumAngle = 500.0f;
		// how big is the wheel as a raito of the screens width 
		public float wheelSize = 256.0f;
		// what is the pivot of the wheel
		public Vector2 deltaPivot = Vector2.zero;
		public Texture2D wheelTexture;
		//wheel angle values
		public static float wheelAngle;
		public static float wheelFreeSpeed = 500.0f;
		public static bool wheelBeingHeld = false;
	// a rect that stores where the wheel is on the screen
		private Rect wheelPosition;
		// the center point of the wheel 
		private Vector2 wheelCenter;
		// a temporary wheel angle before we have assign the wheel value to the car controller script
		private float wheelTempAngle;
		private int touchId = -1;
		
		public virtual void  Awake ()
		{
			m_CarControl = GetComponent<CarControl>(); // get the CarControl script
		}
		
		public virtual void  Start ()
		{
			wheelBeingHeld = false;
			// The rect is in GUI space (y down) and is one quarter of the screen width square,
			// sitting 5 pixels above the bottom. On 1920x1080 that gives x=14.4, y=595 and size
			// 480.
			wheelPosition = new Rect((Screen.width - (Screen.width / 4f)) * .01f,Screen.height - (Screen.width / 4f) - 5, Screen.width / 4f ,Screen.width / 4f);
			// The centre is flipped into touch space (y up) so it can be compared with touch
			// positions. For 1920x1080 this is (254.4, 245).
			wheelCenter = new Vector2(wheelPosition.x + (wheelPosition.width*.5f), Screen.height - wheelPosition.y - (wheelPosition.height*.5f));
		}

		public virtual float  GetAngle ()
		{
			return wheelAngle;
		}
		
		public virtual void  Update ()
		{
			if (wheelBeingHeld == true) {
			Vector2 touchPos = new Vector2(0,0);
						
				
				// get our touches and store the location of our touch in touchPos
								Touch[] touches = Input.touches;
								foreach(Touch touch in touches)
								{
									if(touch.fingerId == touchId)
									{
										touchPos = touch.position;
										
										if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
											{
												wheelBeingHeld = false;
											}
									}
								}
					
						// get the wheels angle to mouse 
						float inputWheelAngle = Vector2.Angle (Vector2.up,touchPos- wheelCenter);
						
						// if we are in the center of the wheel then don't update the wheels position as it  
						// will snap to the mouse 
						if (Vector2.Distance (touchPos, wheelCenter) > 20.0f)
						{
							// Vector2.Angle is unsigned (0 to 180), so the side of the centre sets
							// the turn direction.
							if (touchPos.x > wheelCenter.x) 
								wheelAngle -= inputWheelAngle - wheelTempAngle;
							else
								wheelAngle += inputWheelAngle - wheelTempAngle;
						}
						
						// check if our wheel is passsed it's max angle
						if (wheelAngle > maximumAngle) 
							wheelAngle = maximumAngle;
						else if (wheelAngle < -maximumAngle) 
							wheelAngle = -maximumAngle;

						// update our tempWheelAngle 
						wheelTempAngle = inputWheelAngle;
			} else {
				Touch[] touches = Input.touches;
				foreach(Touch touch in touches)
				{
					if(touch.phase == TouchPhase.Began)
					{
						// Touch y counts up from the bottom, so it is flipped before testing
						// against the GUI rect.
						if(wheelPosition.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)) == true)
						{
							wheelBeingHeld = true;
							// Seeding the last angle here keeps the first held frame from jumping
							// the wheel.
							wheelTempAngle = Vector2.Angle(Vector2.up, touch.position - wheelCenter);
							touchId = touch.fingerId;
						}
					}
				}
				  
					// slowly turn the wheel back to neutral
					if (Mathf.Approximately (0, wheelAngle) == false) {
						float deltaWheel = wheelFreeSpeed * Time.deltaTime;
							// Snap to zero instead of overshooting past centre.
							if (Mathf.Abs(deltaWheel) > Mathf.Abs(wheelAngle))
								wheelAngle = 0;
							else if (wheelAngle > 0)
								wheelAngle -= deltaWheel;
							else
								wheelAngle += deltaWheel;
					}
			}
		}

		public virtual void  OnGUI ()
		{
				if(PlayerPrefs.GetInt("denemeControl")==2)
				return;

			// The matrix is restored afterwards so the rotation does not affect other GUI drawing.
			Matrix4x4 backupMatrix = GUI.matrix; // create a temporary matrix
			
			// Pivot after rotation.
			GUIUtility.RotateAroundPivot (-wheelAngle, wheelPosition.center + deltaPivot);
			
			// Draw the texture 
			GUI.DrawTexture (wheelPosition, wheelTexture);
			
			// Reset the GUI
			GUI.matrix = backupMatrix;
		}
}
