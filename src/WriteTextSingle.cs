/*
 * Types the first string of stringsarray into TextArea1 one character every speed seconds, from
 * empty to the full text, then keeps waiting without changing it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class WriteTextSingle : MonoBehaviour
{
	public Text TextArea1;
	
	
	public string[] stringsarray;
	int stringindex = 0;
	int characterindex = 0;
	
	//Time delay before the next letter appears
	public float speed = 0.1f;
	
	void Start()
	{
		StartCoroutine(Displaytimer());
	}
	
	void Update()
	{
	}
	
	IEnumerator Displaytimer()
	{
		while (true)
		{
			yield return new WaitForSeconds(speed);
			if (characterindex > stringsarray[stringindex].Length)
				continue;
			TextArea1.text = stringsarray[stringindex].Substring(0, characterindex);
			characterindex += 1;
		}
	}
}
