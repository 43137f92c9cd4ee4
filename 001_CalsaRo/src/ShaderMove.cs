/*
 * Scrolls two texture slots, _Tex1 and _Tex2, of this object's own material horizontally at
 * separate speeds, wrapping each offset back to zero once it passes 1.
 */
using UnityEngine;

public class ShaderMove : MonoBehaviour 
{
	public float offset1_Speed;
	public float offset2_Speed;

	Material mat;
	
	Vector2 offset1;
	Vector2 offset2;


	// Use this for initialization
	void Start () 
	{
		mat = GetComponent<MeshRenderer>().material;
	}
	
	// Update is called once per frame
	void Update () 
	{
		offset1.x += Time.deltaTime * offset1_Speed;
		
		if(1 < offset1.x)
			offset1.x = 0;
		
		mat.SetTextureOffset("_Tex1", offset1);
		
		offset2.x += Time.deltaTime * offset2_Speed;	
		
		if(1 < offset2.x)
			offset2.x = 0;
		
		mat.SetTextureOffset("_Tex2", offset2);
	}
}
