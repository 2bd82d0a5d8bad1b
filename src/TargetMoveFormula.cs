/*
 * Static closed-form paths that map an elapsed time to a target's local position or Euler
 * rotation, each repeating with period T. Most wrap the time with MathfVec.FloatRem, then pick a
 * piecewise-linear or trigonometric branch by the fraction of the period the time lands in. The
 * rotation, swing and circle formulas use the raw time and rely on the periodicity of sine, cosine
 * or angles. The methods hold no state and do not call each other.
 */
using UnityEngine;

public class TargetMoveFormula
{

	public static Vector3 TargetMoveLeftRight (float curT, float T = 30 , float L = 5.2f)
	{

		Vector3 targetLocalPos = new Vector3 ();
		float time = MathfVec.FloatRem (curT,T);

		// A wrapped time outside 0..T is logged but not corrected.
		if (time < 0 || time > T) {
			Debug.LogError (curT.ToString () + " rem " + T.ToString () + " is error!");
		}

		// Triangle wave on x: 0 at the start, L at T/4, -L at 3T/4 and back to 0 at T. With T 30
		// and L 5.2, time 15 gives 0 and time 22.5 gives -5.2.
		if (time < T / 4) {
			targetLocalPos.x = 4 * L * time / T;
		} else if (time < 3 * T / 4) {
			targetLocalPos.x = -4 * L * time / T + 2 * L;
		} else {
			targetLocalPos.x = 4 * L * time / T - 4 * L;
		}

		return targetLocalPos;
	}

	public static Vector3 TargetMoveTopDown (float curT, float T, float Ymin, float Ymax)
	{
		Vector3 targetLocalPos = new Vector3 ();
		float time = MathfVec.FloatRem (curT,T);
		
		if (time < 0 || time > T) {
			Debug.LogError (curT.ToString () + " rem " + T.ToString () + " is error!");
		}
		
		// y falls linearly from Ymax at time 0 to Ymin at T/2, then climbs back to Ymax at T.
		if (time < T / 2) {
			targetLocalPos.y = (Ymin - Ymax) * 2 * time / T + Ymax;
		} else  {
			targetLocalPos.y = (Ymax - Ymin) * 2 * time / T + 2 * Ymin - Ymax;
		} 
		
		return targetLocalPos;
	} 


	public static Vector3 TargetMoveS (float curT, float T = 46 , float R = 1.22f)
	{
		Vector3 targetLocalPos = new Vector3 ();
		float time = MathfVec.FloatRem (curT,T);
		
		if (time < 0 || time > T) {
			Debug.LogError (curT.ToString () + " rem " + T.ToString () + " is error!");
		}
		
		// The angle 4πt/T + π/2 sweeps a half-circle each quarter period. The path runs from (0,
		// 2R) through x = -R at T/8 to (0, 0) at T/4, then through x = R at 3T/8 to (0, -2R) at
		// T/2. The last two branches retrace the same path back up to (0, 2R).
		if (time < T / 4) {
			targetLocalPos.x = R * Mathf.Cos (4 * Mathf.PI * time / T + Mathf.PI / 2);
			targetLocalPos.y = R * Mathf.Sin (4 * Mathf.PI * time / T + Mathf.PI / 2) + R;
		} else if (time < T / 2) {
			targetLocalPos.x = R * Mathf.Cos (4 * Mathf.PI * time / T + Mathf.PI / 2);
			targetLocalPos.y = -R * Mathf.Sin (4 * Mathf.PI * time / T + Mathf.PI / 2) - R;
		} else if (time < 3 * T / 4) {
			targetLocalPos.x = -R * Mathf.Cos (4 * Mathf.PI * time / T + Mathf.PI / 2);
			targetLocalPos.y = -R * Mathf.Sin (4 * Mathf.PI * time / T + Mathf.PI / 2) - R;
		} else {
			targetLocalPos.x =  -R * Mathf.Cos (4 * Mathf.PI * time / T + Mathf.PI / 2);
			targetLocalPos.y = R * Mathf.Sin (4 * Mathf.PI * time / T + Mathf.PI / 2) + R;
		} 
		targetLocalPos.z = -0.175f;
		return targetLocalPos;
	}

	public static Vector3 TargetTableRotate (float curT , float T = 28) {
		Vector3 targetLocalRot = new Vector3 ();

		// The angle is not wrapped: it grows 360 degrees per T, so curT 14 with T 28 gives 180.
		targetLocalRot.y = 360 * curT / T;

		return targetLocalRot;
	}

	public static Vector3 TargetWindmill01Rotate(float curT , float T = 20){
		Vector3 targetLocalRot = new Vector3 ();

		// Same formula as TargetWindmill02Rotate: one full turn about z every T.
		targetLocalRot.z = curT * 360 / T;

		return targetLocalRot;
	}

	public static Vector3 TargetWindmill02Rotate(float curT , float T = 20){
		Vector3 targetLocalRot = new Vector3 ();

		targetLocalRot.z = curT * 360 / T;

		return targetLocalRot;
	}

	public static Vector3 TargetCircle(float curT, float T = 45 ,float R=2.44f)
	{
		
		// Circle of radius R centred at (0, R), starting at (R, R) at time 0 and reaching (0, 2R)
		// at T/4.
		float x = R * Mathf.Cos (2 * Mathf.PI * curT / T);
		float y = R * Mathf.Sin (2 * Mathf.PI * curT / T) + R;
		Vector3 localPos = new Vector3 (x, y, 0);
		return localPos;
	}

	public static Vector3 TargetTriangle(float curT,float T=36)
	{
		float curTime = MathfVec.FloatRem (curT, T);
		Vector3 point1 = new Vector3 (-2.185f, 1.18f, -0.03f);
		Vector3 point2 =new Vector3 (2.185f, 1.18f, -0.03f);
		Vector3 point3 = new Vector3 (0, 4.8f, -0.03f);
		// Three equal legs: point3 to point1, point1 to point2, and point2 back to point3. With T
		// 36, time 18 is halfway along the second leg, at (0, 1.18, -0.03).
		float timeRange = T / 3.0f;
		Vector3 localPos = Vector3.zero;
		if (curTime <= (T / 3.0f)) 
		{
			localPos = point3 + (point1-point3) * (curTime/ timeRange);
		}
		else if(curTime<=(2.0f*T/3.0f))
		{
			localPos = point1 + (point2 - point1) * (curTime - timeRange) / timeRange;
		}
		else
		{
			localPos = point2+(point3-point2)* (curTime - 2.0f*timeRange) /timeRange;
		}

		return localPos;
	}
 

	/// <summary>
	/// Targets the swing.
	/// </summary>
	/// <returns>The swing.</returns>
	/// <param name="curT">Current t.</param>
	/// <param name="T">T.</param>
	public static Vector3 TargetSwing(float curT,float T=10)
	{
		float angle = 60.0f;
		// Swings the z angle between -30 and +30 degrees, starting at -30; with T 10, time 5 gives
		// +30.
		float angleZ = -Mathf.Cos (Mathf.PI * 2 * curT / T ) * angle / 2;
		Vector3 localRot = new Vector3 (0, 0, angleZ);
		return localRot;
	}

	public static Vector3 TargetFiveStar(float curT, float T = 65)
	{
		Vector3 starTopPoint = new Vector3 (0, 4.985f, 0);
		Vector3 starPoint2 = new Vector3 (-0.57f,3.22f, 0);
		Vector3 starPoint3 = new Vector3 (-2.4f,3.22f,0);
		Vector3 starPoint4 = new Vector3 (-0.93f, 2.137f,0);
		Vector3 starPoint5 = new Vector3 (-1.49f, 0.39f,0);
		Vector3 starPoint6 = new Vector3 (0,1.465f,0);
		Vector3 starPoint7 = new Vector3 (1.49f, 0.39f,0);
		Vector3 starPoint8 = new Vector3 (0.93f,2.137f,0);
		Vector3 starPoint9 = new Vector3 (2.4f, 3.22f,0);
		Vector3 starPoint10 = new Vector3 (0.57f,3.22f,0);

		float curTime = MathfVec.FloatRem (curT, T);
		// Ten equal legs visit the ten points in order and return to the top. With T 65 each leg
		// lasts 6.5, so time 13 lands exactly on starPoint3.
		float timeRange = T * 1 / 10.0f;
		Vector3 localPos = Vector3.zero;
		if (curTime <= timeRange) 
		{
			localPos = starTopPoint + (starPoint2 - starTopPoint) * curTime / timeRange;
		}
		else if(curTime<=(timeRange * 2.0f))
		{
			localPos = starPoint2 + (starPoint3 - starPoint2) * (curTime / timeRange -1.0f);
		}
		else if(curTime<=(timeRange * 3.0f))
		{
			localPos = starPoint3 + (starPoint4 - starPoint3) * (curTime/ timeRange - 2.0f);
		}
		else if(curTime<=(timeRange * 4.0f))
		{
			localPos = starPoint4 + (starPoint5 - starPoint4) * (curTime/ timeRange -3.0f);
		}
		else if(curTime <= (timeRange * 5.0f))
		{
			localPos = starPoint5 + (starPoint6 - starPoint5) * (curTime / timeRange -4.0f);
		}
		else if(curTime <= (timeRange * 6.0f))
		{
			localPos = starPoint6 + (starPoint7 - starPoint6) * (curTime / timeRange - 5.0f);
		}
		else if(curTime <= (timeRange * 7.0f))
		{
			localPos = starPoint7 + (starPoint8 - starPoint7) * (curTime / timeRange - 6.0f);
		}
		else if(curTime <= (timeRange * 8.0f))
		{
			localPos = starPoint8 + (starPoint9 - starPoint8) * (curTime / timeRange - 7.0f);
		}
		else if(curTime <= (timeRange * 9.0f))
		{
			localPos = starPoint9 + (starPoint10 - starPoint9) * (curTime / timeRange - 8.0f);
		}
		else
		{
			localPos = starPoint10 + (starTopPoint - starPoint10) * (curTime/ timeRange-9.0f);
		}
		return localPos;
	}


	/// <summary>
	/// Same triangle and leg split as TargetTriangle, with a default period of 20.
	/// </summary>
	public static Vector3 TargetDrone(float curT, float T = 20)
	{
		float curTime = MathfVec.FloatRem (curT, T);
		Vector3 point1 = new Vector3 (-2.185f, 1.18f,-0.03f);
		Vector3 point2 = new Vector3 (2.185f, 1.18f,-0.03f);
		Vector3 point3 = new Vector3 (0, 4.8f,-0.03f);
		float timeRange = T / 3.0f;

		Vector3 localPos = Vector3.zero;
		if (curTime <= (T / 3.0f)) 
		{
			localPos = point3 + (point1-point3) * (curTime/ timeRange);
		}
		else if(curTime<=(2.0f*T/3.0f))
		{
			localPos = point1 + (point2 - point1) * (curTime - timeRange) / timeRange;
		}
		else
		{
			localPos = point2+(point3-point2)* (curTime - 2.0f*timeRange) /timeRange;
		}

		return localPos;
	}
}
