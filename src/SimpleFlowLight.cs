/*
 * Drives a repeating flow-light sweep over an NGUI UITexture by setting shader properties on its
 * draw call's dynamic material every frame. A sweep runs while mIsPlaying is set. It then switches
 * the effect off and schedules PlayOnceAgain after mTimeInteval seconds.
 */
using UnityEngine;

public class SimpleFlowLight : MonoBehaviour
{
    UITexture tex;
	public Material mat;

	float mUvStart;
	public float circleTime = 2f;
	float time;
	float mUvXMax = 1;
	public float mTimeInteval = 2f;
	bool mIsPlaying;
    public Color flowColor = Color.white;

	void Awake()
	{
        
	}

	void Start () {
        tex = gameObject.GetComponent<UITexture>();
        if (mat)
        {
            tex.material = mat;
        }
		time = 0f;
		mIsPlaying = true;
	}
	
	/**   更新模型上的流光材质参数 **/
	public void Update(){
		UpdateMaterial();
	}

	private void UpdateMaterial()
	{
        // Without a draw call there is no material to set, so the sweep starts again from zero
        // once one exists.
        if (tex.drawCall == null)
        {
            time = 0f;
            return;
        }

		if(mIsPlaying)
		{
			time += Time.deltaTime;
			// Progress through the sweep. With circleTime 2, the offset is 0.5 after one second
			// and reaches mUvXMax of 1 at two seconds.
			float mUvX = time / circleTime;
            tex.drawCall.dynamicMaterial.SetTexture("_MainTex", tex.mainTexture);
            tex.drawCall.dynamicMaterial.SetColor("_FlowColor", flowColor);
            tex.drawCall.dynamicMaterial.SetFloat("_FlowLightOffset", mUvStart + mUvX);
            tex.drawCall.dynamicMaterial.SetFloat("_IsOpenFlowLight", 1.0f);

			if(mUvX >= mUvXMax)
			{
				mIsPlaying = false;
                tex.drawCall.dynamicMaterial.SetFloat("_IsOpenFlowLight", 0.0f);
				Invoke("PlayOnceAgain",mTimeInteval);
			}
		}
		else
		{
            tex.drawCall.dynamicMaterial.SetFloat("_IsOpenFlowLight", 0.0f);
		}
	}

	private void PlayOnceAgain()
	{
		mIsPlaying = true;
		time = 0f;
	}
}
